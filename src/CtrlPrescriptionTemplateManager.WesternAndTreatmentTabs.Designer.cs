#pragma warning disable 1591

namespace Com.Obvivio.OutpatientEMR.PrescriptionTemplateManager
{
    partial class CtrlPrescriptionTemplateManager
    {
        private void InitializeWesternAndTreatmentTabs()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CtrlPrescriptionTemplateManager));
            Medical.Control.DictionarySelector.SelectSettingEntity selectSettingEntity5 = new Medical.Control.DictionarySelector.SelectSettingEntity();
            Medical.Control.DictionarySelector.SelectSettingEntity selectSettingEntity6 = new Medical.Control.DictionarySelector.SelectSettingEntity();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            Medical.Control.DictionarySelector.SelectSettingEntity selectSettingEntity9 = new Medical.Control.DictionarySelector.SelectSettingEntity();
            Medical.Control.DictionarySelector.SelectSettingEntity selectSettingEntity10 = new Medical.Control.DictionarySelector.SelectSettingEntity();
            Medical.Control.DictionarySelector.SelectSettingEntity selectSettingEntity11 = new Medical.Control.DictionarySelector.SelectSettingEntity();
            Medical.Control.DictionarySelector.SelectSettingEntity selectSettingEntity12 = new Medical.Control.DictionarySelector.SelectSettingEntity();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewColumn[] dataGridViewColumns1;
            System.Windows.Forms.DataGridViewColumn[] dataGridViewColumns2;

            this.selYf.Location = new System.Drawing.Point(63, 76);
            this.selYf.Name = "selYf";
            this.selYf.ReturnObject = null;
            selectSettingEntity5.BlnTree = false;
            selectSettingEntity5.BlobField = "";
            selectSettingEntity5.ColorField = "";
            selectSettingEntity5.CTableName = "";
            selectSettingEntity5.Displayname = "";
            selectSettingEntity5.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity5.FieldList"))));
            selectSettingEntity5.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity5.FieldList1"))));
            selectSettingEntity5.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity5.FieldList2"))));
            selectSettingEntity5.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity5.FieldList3"))));
            selectSettingEntity5.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity5.FieldList4"))));
            selectSettingEntity5.GlobalDataSet = null;
            selectSettingEntity5.Id = 0;
            selectSettingEntity5.IdField = "";
            selectSettingEntity5.KeepConn = false;
            selectSettingEntity5.Name = null;
            selectSettingEntity5.NameField = "ypyfmc";
            selectSettingEntity5.OrderClause = "YFID00,PYSM00";
            selectSettingEntity5.PageCount = "";
            selectSettingEntity5.PageFlag = true;
            selectSettingEntity5.Remark = null;
            selectSettingEntity5.SelectFieldList.Add(((Medical.Control.DictionarySelector.SelectFieldEntity)(resources.GetObject("selectSettingEntity5.SelectFieldList"))));
            selectSettingEntity5.SelectFieldList.Add(((Medical.Control.DictionarySelector.SelectFieldEntity)(resources.GetObject("selectSettingEntity5.SelectFieldList1"))));
            selectSettingEntity5.SelectFieldList.Add(((Medical.Control.DictionarySelector.SelectFieldEntity)(resources.GetObject("selectSettingEntity5.SelectFieldList2"))));
            selectSettingEntity5.SelectFieldList.Add(((Medical.Control.DictionarySelector.SelectFieldEntity)(resources.GetObject("selectSettingEntity5.SelectFieldList3"))));
            selectSettingEntity5.SelectMatch = Medical.Control.DictionarySelector.SelectMatch.Mach_PY;
            selectSettingEntity5.SelectorSize = new System.Drawing.Size(412, 298);
            selectSettingEntity5.SmallForm = true;
            selectSettingEntity5.SortNumber = 0;
            selectSettingEntity5.TableName = "VW_BM_YPYF00_MZDZBL";
            selectSettingEntity5.Top = "100";
            selectSettingEntity5.TreeCTableName = null;
            selectSettingEntity5.TreeLevelChildField = null;
            selectSettingEntity5.TreeLevelField = null;
            selectSettingEntity5.TreeLevelNumber = 0;
            selectSettingEntity5.TreeLevelParentField = null;
            selectSettingEntity5.TreeLevelType = null;
            selectSettingEntity5.TreeMatchField = null;
            selectSettingEntity5.TreeMatchFieldType = null;
            selectSettingEntity5.TreeMatchType = null;
            selectSettingEntity5.TreeNameField = null;
            selectSettingEntity5.TreeOrderClause = null;
            selectSettingEntity5.TreeTableName = null;
            selectSettingEntity5.TreeValueField = null;
            selectSettingEntity5.TreeWhereClause = null;
            selectSettingEntity5.WhereClause = "(MZZYBZ='0' OR MZZYBZ='1')";
            this.selYf.Setting = selectSettingEntity5;
            this.selYf.Size = new System.Drawing.Size(100, 22);
            this.selYf.TabIndex = 2;
            this.selYf.Visible = false;
            this.selYf.SelectChange += new Com.Obvivio.PubSystem.Common.Util.RefreshHandler(this.selYf_SelectChange);
            this.selYf.OnValueChanged += new System.EventHandler(this.selYf_OnValueChanged);
            // 
            // selYpmc
            // 
            this.selYpmc.GlobalDataSet = null;
            this.selYpmc.Location = new System.Drawing.Point(63, 47);
            this.selYpmc.Name = "selYpmc";
            this.selYpmc.ReturnObject = null;
            selectSettingEntity6.BlnTree = false;
            selectSettingEntity6.BlobField = "";
            selectSettingEntity6.ColorField = "";
            selectSettingEntity6.CTableName = "";
            selectSettingEntity6.Displayname = "";
            selectSettingEntity6.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity6.FieldList"))));
            selectSettingEntity6.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity6.FieldList1"))));
            selectSettingEntity6.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity6.FieldList2"))));
            selectSettingEntity6.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity6.FieldList3"))));
            selectSettingEntity6.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity6.FieldList4"))));
            selectSettingEntity6.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity6.FieldList5"))));
            selectSettingEntity6.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity6.FieldList6"))));
            selectSettingEntity6.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity6.FieldList7"))));
            selectSettingEntity6.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity6.FieldList8"))));
            selectSettingEntity6.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity6.FieldList9"))));
            selectSettingEntity6.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity6.FieldList10"))));
            selectSettingEntity6.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity6.FieldList11"))));
            selectSettingEntity6.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity6.FieldList12"))));
            selectSettingEntity6.GlobalDataSet = null;
            selectSettingEntity6.Id = 0;
            selectSettingEntity6.IdField = "";
            selectSettingEntity6.KeepConn = false;
            selectSettingEntity6.Name = null;
            selectSettingEntity6.NameField = "ypmc00";
            selectSettingEntity6.OrderClause = "PYSM00";
            selectSettingEntity6.PageCount = "";
            selectSettingEntity6.PageFlag = false;
            selectSettingEntity6.Remark = null;
            selectSettingEntity6.SelectFieldList.Add(((Medical.Control.DictionarySelector.SelectFieldEntity)(resources.GetObject("selectSettingEntity6.SelectFieldList"))));
            selectSettingEntity6.SelectFieldList.Add(((Medical.Control.DictionarySelector.SelectFieldEntity)(resources.GetObject("selectSettingEntity6.SelectFieldList1"))));
            selectSettingEntity6.SelectFieldList.Add(((Medical.Control.DictionarySelector.SelectFieldEntity)(resources.GetObject("selectSettingEntity6.SelectFieldList2"))));
            selectSettingEntity6.SelectFieldList.Add(((Medical.Control.DictionarySelector.SelectFieldEntity)(resources.GetObject("selectSettingEntity6.SelectFieldList3"))));
            selectSettingEntity6.SelectMatch = Medical.Control.DictionarySelector.SelectMatch.Mach_PY;
            selectSettingEntity6.SelectorSize = new System.Drawing.Size(800, 298);
            selectSettingEntity6.SmallForm = false;
            selectSettingEntity6.SortNumber = 0;
            selectSettingEntity6.TableName = "bm_yd0000";
            selectSettingEntity6.Top = "100";
            selectSettingEntity6.TreeCTableName = null;
            selectSettingEntity6.TreeLevelChildField = null;
            selectSettingEntity6.TreeLevelField = null;
            selectSettingEntity6.TreeLevelNumber = 0;
            selectSettingEntity6.TreeLevelParentField = null;
            selectSettingEntity6.TreeLevelType = null;
            selectSettingEntity6.TreeMatchField = null;
            selectSettingEntity6.TreeMatchFieldType = null;
            selectSettingEntity6.TreeMatchType = null;
            selectSettingEntity6.TreeNameField = null;
            selectSettingEntity6.TreeOrderClause = null;
            selectSettingEntity6.TreeTableName = null;
            selectSettingEntity6.TreeValueField = null;
            selectSettingEntity6.TreeWhereClause = null;
            selectSettingEntity6.WhereClause = "LBBH00 IN ('0','1', '3') AND TZRQ00 IS NULL";
            this.selYpmc.Setting = selectSettingEntity6;
            this.selYpmc.Size = new System.Drawing.Size(100, 21);
            this.selYpmc.TabIndex = 1;
            this.selYpmc.Visible = false;
            this.selYpmc.OnValueChanged += new System.EventHandler(this.selYpmc_OnValueChanged);
            // 
            // dgvXcy
            // 
            this.dgvXcy.AllowUserToDeleteRows = false;
            this.dgvXcy.BackgroundColor = System.Drawing.Color.White;
            this.dgvXcy.ColumnHeadersHeight = 40;
            this.dgvXcy.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dataGridViewColumns1 = new System.Windows.Forms.DataGridViewColumn[21];
            dataGridViewColumns1[0] = this.dgvXcy_Mxid00;
            dataGridViewColumns1[1] = this.dgvXcy_Zb0000;
            dataGridViewColumns1[2] = this.dgvXcy_Ypmc00;
            dataGridViewColumns1[3] = this.dgvXcy_Ypgg00;
            dataGridViewColumns1[4] = this.dgvXcy_Jl0000;
            dataGridViewColumns1[5] = this.dgvXcy_Jldw00;
            dataGridViewColumns1[6] = this.dgvXcy_Ypyfmc;
            dataGridViewColumns1[7] = this.dgvXcy_Pcmc00;
            dataGridViewColumns1[8] = this.dgvXcy_Yysj00;
            dataGridViewColumns1[9] = this.dgvXcy_Yysjdw;
            dataGridViewColumns1[10] = this.dgvXcy_Zsl000;
            dataGridViewColumns1[11] = this.dgvXcy_Zldw00;
            dataGridViewColumns1[12] = this.dgvXcy_Yyzf00;
            dataGridViewColumns1[13] = this.dgvXcy_Ypnm00;
            dataGridViewColumns1[14] = this.dgvXcy_Yfid00;
            dataGridViewColumns1[15] = this.dgvXcy_Pcid00;
            dataGridViewColumns1[16] = this.dgvXcy_Zqcs00;
            dataGridViewColumns1[17] = this.dgvXcy_M2j000;
            dataGridViewColumns1[18] = this.dgvXcy_F2j000;
            dataGridViewColumns1[19] = this.dgvXcy_Zhl000;
            dataGridViewColumns1[20] = this.dgvXcy_Plxh00;
            this.dgvXcy.Columns.AddRange(dataGridViewColumns1);
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvXcy.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvXcy.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvXcy.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgvXcy.Location = new System.Drawing.Point(0, 0);
            this.dgvXcy.Name = "dgvXcy";
            this.dgvXcy.ReadOnly = true;
            this.dgvXcy.RowHeadersWidth = 20;
            this.dgvXcy.RowTemplate.Height = 23;
            this.dgvXcy.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvXcy.Size = new System.Drawing.Size(951, 201);
            this.dgvXcy.TabIndex = 0;
            this.dgvXcy.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Control_MouseClick);
            this.dgvXcy.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvXcy_CellValidated);
            this.dgvXcy.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvXcy_CellClick);
            this.dgvXcy.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgvXcy_EditingControlShowing);
            this.dgvXcy.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvXcy_CellEnter);
            this.dgvXcy.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dgvXcy_KeyUp);
            // 
            // dgvXcy_Mxid00
            // 
            this.dgvXcy_Mxid00.DataPropertyName = "Mxid00";
            this.dgvXcy_Mxid00.HeaderText = "Mxid00";
            this.dgvXcy_Mxid00.Name = "dgvXcy_Mxid00";
            this.dgvXcy_Mxid00.ReadOnly = true;
            this.dgvXcy_Mxid00.Visible = false;
            // 
            // dgvXcy_Zb0000
            // 
            this.dgvXcy_Zb0000.DataPropertyName = "Zb0000";
            this.dgvXcy_Zb0000.HeaderText = "组";
            this.dgvXcy_Zb0000.Name = "dgvXcy_Zb0000";
            this.dgvXcy_Zb0000.ReadOnly = true;
            this.dgvXcy_Zb0000.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvXcy_Zb0000.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dgvXcy_Zb0000.Width = 20;
            // 
            // dgvXcy_Ypmc00
            // 
            this.dgvXcy_Ypmc00.DataPropertyName = "Ypmc00";
            this.dgvXcy_Ypmc00.HeaderText = "药品名称";
            this.dgvXcy_Ypmc00.Name = "dgvXcy_Ypmc00";
            this.dgvXcy_Ypmc00.ReadOnly = true;
            this.dgvXcy_Ypmc00.Width = 250;
            // 
            // dgvXcy_Ypgg00
            // 
            this.dgvXcy_Ypgg00.DataPropertyName = "Ypgg00";
            this.dgvXcy_Ypgg00.HeaderText = "药品规格";
            this.dgvXcy_Ypgg00.Name = "dgvXcy_Ypgg00";
            this.dgvXcy_Ypgg00.ReadOnly = true;
            // 
            // dgvXcy_Jl0000
            // 
            this.dgvXcy_Jl0000.DataPropertyName = "Jl0000";
            this.dgvXcy_Jl0000.HeaderText = "数量";
            this.dgvXcy_Jl0000.Name = "dgvXcy_Jl0000";
            this.dgvXcy_Jl0000.ReadOnly = true;
            this.dgvXcy_Jl0000.Width = 60;
            // 
            // dgvXcy_Jldw00
            // 
            this.dgvXcy_Jldw00.DataPropertyName = "Jldw00";
            this.dgvXcy_Jldw00.HeaderText = "单位";
            this.dgvXcy_Jldw00.Name = "dgvXcy_Jldw00";
            this.dgvXcy_Jldw00.ReadOnly = true;
            this.dgvXcy_Jldw00.Width = 60;
            // 
            // dgvXcy_Ypyfmc
            // 
            this.dgvXcy_Ypyfmc.DataPropertyName = "Ypyfmc";
            this.dgvXcy_Ypyfmc.HeaderText = "用法";
            this.dgvXcy_Ypyfmc.Name = "dgvXcy_Ypyfmc";
            this.dgvXcy_Ypyfmc.ReadOnly = true;
            // 
            // dgvXcy_Pcmc00
            // 
            this.dgvXcy_Pcmc00.DataPropertyName = "Pcmc00";
            this.dgvXcy_Pcmc00.HeaderText = "频次";
            this.dgvXcy_Pcmc00.Name = "dgvXcy_Pcmc00";
            this.dgvXcy_Pcmc00.ReadOnly = true;
            this.dgvXcy_Pcmc00.Width = 60;
            // 
            // dgvXcy_Yysj00
            // 
            this.dgvXcy_Yysj00.DataPropertyName = "Yysj00";
            this.dgvXcy_Yysj00.HeaderText = "数量";
            this.dgvXcy_Yysj00.Name = "dgvXcy_Yysj00";
            this.dgvXcy_Yysj00.ReadOnly = true;
            this.dgvXcy_Yysj00.Width = 60;
            // 
            // dgvXcy_Yysjdw
            // 
            this.dgvXcy_Yysjdw.DataPropertyName = "Yysjdw";
            this.dgvXcy_Yysjdw.HeaderText = "单位";
            this.dgvXcy_Yysjdw.Name = "dgvXcy_Yysjdw";
            this.dgvXcy_Yysjdw.ReadOnly = true;
            this.dgvXcy_Yysjdw.Width = 60;
            // 
            // dgvXcy_Zsl000
            // 
            this.dgvXcy_Zsl000.DataPropertyName = "Zsl000";
            this.dgvXcy_Zsl000.HeaderText = "数量";
            this.dgvXcy_Zsl000.Name = "dgvXcy_Zsl000";
            this.dgvXcy_Zsl000.ReadOnly = true;
            this.dgvXcy_Zsl000.Width = 60;
            // 
            // dgvXcy_Zldw00
            // 
            this.dgvXcy_Zldw00.DataPropertyName = "Zldw00";
            this.dgvXcy_Zldw00.HeaderText = "单位";
            this.dgvXcy_Zldw00.Name = "dgvXcy_Zldw00";
            this.dgvXcy_Zldw00.ReadOnly = true;
            this.dgvXcy_Zldw00.Width = 60;
            // 
            // dgvXcy_Yyzf00
            // 
            this.dgvXcy_Yyzf00.DataPropertyName = "Yyzf00";
            this.dgvXcy_Yyzf00.HeaderText = "嘱咐";
            this.dgvXcy_Yyzf00.Name = "dgvXcy_Yyzf00";
            this.dgvXcy_Yyzf00.ReadOnly = true;
            // 
            // dgvXcy_Ypnm00
            // 
            this.dgvXcy_Ypnm00.DataPropertyName = "Ypnm00";
            this.dgvXcy_Ypnm00.HeaderText = "药品内码__";
            this.dgvXcy_Ypnm00.Name = "dgvXcy_Ypnm00";
            this.dgvXcy_Ypnm00.ReadOnly = true;
            this.dgvXcy_Ypnm00.Visible = false;
            // 
            // dgvXcy_Yfid00
            // 
            this.dgvXcy_Yfid00.DataPropertyName = "Yfid00";
            this.dgvXcy_Yfid00.HeaderText = "用法id__";
            this.dgvXcy_Yfid00.Name = "dgvXcy_Yfid00";
            this.dgvXcy_Yfid00.ReadOnly = true;
            this.dgvXcy_Yfid00.Visible = false;
            // 
            // dgvXcy_Pcid00
            // 
            this.dgvXcy_Pcid00.DataPropertyName = "Pcid00";
            this.dgvXcy_Pcid00.HeaderText = "频次id__";
            this.dgvXcy_Pcid00.Name = "dgvXcy_Pcid00";
            this.dgvXcy_Pcid00.ReadOnly = true;
            this.dgvXcy_Pcid00.Visible = false;
            // 
            // dgvXcy_Zqcs00
            // 
            this.dgvXcy_Zqcs00.HeaderText = "周期次数__";
            this.dgvXcy_Zqcs00.Name = "dgvXcy_Zqcs00";
            this.dgvXcy_Zqcs00.ReadOnly = true;
            this.dgvXcy_Zqcs00.Visible = false;
            // 
            // dgvXcy_M2j000
            // 
            this.dgvXcy_M2j000.HeaderText = "M2j000";
            this.dgvXcy_M2j000.Name = "dgvXcy_M2j000";
            this.dgvXcy_M2j000.ReadOnly = true;
            this.dgvXcy_M2j000.Visible = false;
            // 
            // dgvXcy_F2j000
            // 
            this.dgvXcy_F2j000.HeaderText = "F2j000";
            this.dgvXcy_F2j000.Name = "dgvXcy_F2j000";
            this.dgvXcy_F2j000.ReadOnly = true;
            this.dgvXcy_F2j000.Visible = false;
            // 
            // dgvXcy_Zhl000
            // 
            this.dgvXcy_Zhl000.HeaderText = "Zhl000";
            this.dgvXcy_Zhl000.Name = "dgvXcy_Zhl000";
            this.dgvXcy_Zhl000.ReadOnly = true;
            this.dgvXcy_Zhl000.Visible = false;
            // 
            // dgvXcy_Plxh00
            // 
            this.dgvXcy_Plxh00.DataPropertyName = "plxh00";
            this.dgvXcy_Plxh00.HeaderText = "排列序号";
            this.dgvXcy_Plxh00.Name = "dgvXcy_Plxh00";
            this.dgvXcy_Plxh00.ReadOnly = true;
            this.dgvXcy_Plxh00.Visible = false;
            // 
            // superTabItem1
            // 
            this.superTabItem1.AccessibleRole = System.Windows.Forms.AccessibleRole.Default;
            this.superTabItem1.AttachedControl = this.superTabControlPanel1;
            this.superTabItem1.GlobalItem = false;
            this.superTabItem1.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
            this.superTabItem1.Name = "superTabItem1";
            this.superTabItem1.PredefinedColor = DevComponents.DotNetBar.eTabItemColor.Default;
            this.superTabItem1.Text = "西成药";
            // 
            // superTabControlPanel2
            // 
            this.superTabControlPanel2.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Stretch;
            this.superTabControlPanel2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.superTabControlPanel2.Controls.Add(this.selBw);
            this.superTabControlPanel2.Controls.Add(this.selSfxm);
            this.superTabControlPanel2.Controls.Add(this.selZlpc);
            this.superTabControlPanel2.Controls.Add(this.selZl);
            this.superTabControlPanel2.Controls.Add(this.dgvZl);
            this.superTabControlPanel2.Controls.Add(this.panelEx3);
            this.superTabControlPanel2.DialogResult = System.Windows.Forms.DialogResult.None;
            this.superTabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel2.Location = new System.Drawing.Point(0, 0);
            this.superTabControlPanel2.Name = "superTabControlPanel2";
            this.superTabControlPanel2.Size = new System.Drawing.Size(951, 201);
            this.superTabControlPanel2.TabIndex = 0;
            this.superTabControlPanel2.TabItem = this.superTabItem2;
            // 
            // selBw
            // 
            this.selBw.GlobalDataSet = null;
            this.selBw.Location = new System.Drawing.Point(337, 77);
            this.selBw.Name = "selBw";
            this.selBw.ReturnObject = null;
            selectSettingEntity9.BlnTree = false;
            selectSettingEntity9.BlobField = "";
            selectSettingEntity9.ColorField = "";
            selectSettingEntity9.CTableName = "";
            selectSettingEntity9.Displayname = "";
            selectSettingEntity9.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity9.FieldList"))));
            selectSettingEntity9.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity9.FieldList1"))));
            selectSettingEntity9.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity9.FieldList2"))));
            selectSettingEntity9.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity9.FieldList3"))));
            selectSettingEntity9.GlobalDataSet = null;
            selectSettingEntity9.Id = 0;
            selectSettingEntity9.IdField = "";
            selectSettingEntity9.KeepConn = false;
            selectSettingEntity9.Name = null;
            selectSettingEntity9.NameField = "ZDMSMC";
            selectSettingEntity9.OrderClause = "";
            selectSettingEntity9.PageCount = "";
            selectSettingEntity9.PageFlag = false;
            selectSettingEntity9.Remark = null;
            selectSettingEntity9.SelectFieldList.Add(((Medical.Control.DictionarySelector.SelectFieldEntity)(resources.GetObject("selectSettingEntity9.SelectFieldList"))));
            selectSettingEntity9.SelectFieldList.Add(((Medical.Control.DictionarySelector.SelectFieldEntity)(resources.GetObject("selectSettingEntity9.SelectFieldList1"))));
            selectSettingEntity9.SelectFieldList.Add(((Medical.Control.DictionarySelector.SelectFieldEntity)(resources.GetObject("selectSettingEntity9.SelectFieldList2"))));
            selectSettingEntity9.SelectFieldList.Add(((Medical.Control.DictionarySelector.SelectFieldEntity)(resources.GetObject("selectSettingEntity9.SelectFieldList3"))));
            selectSettingEntity9.SelectMatch = Medical.Control.DictionarySelector.SelectMatch.Mach_PY;
            selectSettingEntity9.SelectorSize = new System.Drawing.Size(412, 298);
            selectSettingEntity9.SmallForm = false;
            selectSettingEntity9.SortNumber = 0;
            selectSettingEntity9.TableName = "BM_ZDMS00 a";
            selectSettingEntity9.Top = "";
            selectSettingEntity9.TreeCTableName = null;
            selectSettingEntity9.TreeLevelChildField = null;
            selectSettingEntity9.TreeLevelField = null;
            selectSettingEntity9.TreeLevelNumber = 0;
            selectSettingEntity9.TreeLevelParentField = null;
            selectSettingEntity9.TreeLevelType = null;
            selectSettingEntity9.TreeMatchField = null;
            selectSettingEntity9.TreeMatchFieldType = null;
            selectSettingEntity9.TreeMatchType = null;
            selectSettingEntity9.TreeNameField = null;
            selectSettingEntity9.TreeOrderClause = null;
            selectSettingEntity9.TreeTableName = null;
            selectSettingEntity9.TreeValueField = null;
            selectSettingEntity9.TreeWhereClause = null;
            selectSettingEntity9.WhereClause = "";
            this.selBw.Setting = selectSettingEntity9;
            this.selBw.Size = new System.Drawing.Size(100, 21);
            this.selBw.TabIndex = 9;
            this.selBw.Visible = false;
            this.selBw.OnValueChanged += new System.EventHandler(this.selBw_OnValueChanged);
            // 
            // selSfxm
            // 
            this.selSfxm.GlobalDataSet = null;
            this.selSfxm.Location = new System.Drawing.Point(203, 47);
            this.selSfxm.Name = "selSfxm";
            this.selSfxm.ReturnObject = null;
            selectSettingEntity10.BlnTree = false;
            selectSettingEntity10.BlobField = "";
            selectSettingEntity10.ColorField = "";
            selectSettingEntity10.CTableName = "";
            selectSettingEntity10.Displayname = "";
            selectSettingEntity10.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity10.FieldList"))));
            selectSettingEntity10.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity10.FieldList1"))));
            selectSettingEntity10.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity10.FieldList2"))));
            selectSettingEntity10.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity10.FieldList3"))));
            selectSettingEntity10.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity10.FieldList4"))));
            selectSettingEntity10.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity10.FieldList5"))));
            selectSettingEntity10.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity10.FieldList6"))));
            selectSettingEntity10.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity10.FieldList7"))));
            selectSettingEntity10.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity10.FieldList8"))));
            selectSettingEntity10.GlobalDataSet = null;
            selectSettingEntity10.Id = 0;
            selectSettingEntity10.IdField = "";
            selectSettingEntity10.KeepConn = false;
            selectSettingEntity10.Name = null;
            selectSettingEntity10.NameField = "xmmc00";
            selectSettingEntity10.OrderClause = "";
            selectSettingEntity10.PageCount = "";
            selectSettingEntity10.PageFlag = false;
            selectSettingEntity10.Remark = null;
            selectSettingEntity10.SelectFieldList.Add(((Medical.Control.DictionarySelector.SelectFieldEntity)(resources.GetObject("selectSettingEntity10.SelectFieldList"))));
            selectSettingEntity10.SelectFieldList.Add(((Medical.Control.DictionarySelector.SelectFieldEntity)(resources.GetObject("selectSettingEntity10.SelectFieldList1"))));
            selectSettingEntity10.SelectFieldList.Add(((Medical.Control.DictionarySelector.SelectFieldEntity)(resources.GetObject("selectSettingEntity10.SelectFieldList2"))));
            selectSettingEntity10.SelectFieldList.Add(((Medical.Control.DictionarySelector.SelectFieldEntity)(resources.GetObject("selectSettingEntity10.SelectFieldList3"))));
            selectSettingEntity10.SelectMatch = Medical.Control.DictionarySelector.SelectMatch.Mach_PY;
            selectSettingEntity10.SelectorSize = new System.Drawing.Size(530, 298);
            selectSettingEntity10.SmallForm = false;
            selectSettingEntity10.SortNumber = 0;
            selectSettingEntity10.TableName = "VW_YS_MZSFXM";
            selectSettingEntity10.Top = "";
            selectSettingEntity10.TreeCTableName = null;
            selectSettingEntity10.TreeLevelChildField = null;
            selectSettingEntity10.TreeLevelField = null;
            selectSettingEntity10.TreeLevelNumber = 0;
            selectSettingEntity10.TreeLevelParentField = null;
            selectSettingEntity10.TreeLevelType = null;
            selectSettingEntity10.TreeMatchField = null;
            selectSettingEntity10.TreeMatchFieldType = null;
            selectSettingEntity10.TreeMatchType = null;
            selectSettingEntity10.TreeNameField = null;
            selectSettingEntity10.TreeOrderClause = null;
            selectSettingEntity10.TreeTableName = null;
            selectSettingEntity10.TreeValueField = null;
            selectSettingEntity10.TreeWhereClause = null;
            selectSettingEntity10.WhereClause = "JSXM00='2'";
            this.selSfxm.Setting = selectSettingEntity10;
            this.selSfxm.Size = new System.Drawing.Size(100, 21);
            this.selSfxm.TabIndex = 7;
            this.selSfxm.Visible = false;
            this.selSfxm.OnValueChanged += new System.EventHandler(this.selSfxm_OnValueChanged);
            // 
            // selZlpc
            // 
            this.selZlpc.GlobalDataSet = null;
            this.selZlpc.Location = new System.Drawing.Point(85, 76);
            this.selZlpc.Name = "selZlpc";
            this.selZlpc.ReturnObject = null;
            selectSettingEntity11.BlnTree = false;
            selectSettingEntity11.BlobField = "";
            selectSettingEntity11.ColorField = "";
            selectSettingEntity11.CTableName = "";
            selectSettingEntity11.Displayname = "";
            selectSettingEntity11.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity11.FieldList"))));
            selectSettingEntity11.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity11.FieldList1"))));
            selectSettingEntity11.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity11.FieldList2"))));
            selectSettingEntity11.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity11.FieldList3"))));
            selectSettingEntity11.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity11.FieldList4"))));
            selectSettingEntity11.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity11.FieldList5"))));
            selectSettingEntity11.GlobalDataSet = null;
            selectSettingEntity11.Id = 0;
            selectSettingEntity11.IdField = "";
            selectSettingEntity11.KeepConn = false;
            selectSettingEntity11.Name = null;
            selectSettingEntity11.NameField = "pcmc00";
            selectSettingEntity11.OrderClause = "PCID00, PYSM00";
            selectSettingEntity11.PageCount = "";
            selectSettingEntity11.PageFlag = false;
            selectSettingEntity11.Remark = null;
            selectSettingEntity11.SelectFieldList.Add(((Medical.Control.DictionarySelector.SelectFieldEntity)(resources.GetObject("selectSettingEntity11.SelectFieldList"))));
            selectSettingEntity11.SelectFieldList.Add(((Medical.Control.DictionarySelector.SelectFieldEntity)(resources.GetObject("selectSettingEntity11.SelectFieldList1"))));
            selectSettingEntity11.SelectFieldList.Add(((Medical.Control.DictionarySelector.SelectFieldEntity)(resources.GetObject("selectSettingEntity11.SelectFieldList2"))));
            selectSettingEntity11.SelectFieldList.Add(((Medical.Control.DictionarySelector.SelectFieldEntity)(resources.GetObject("selectSettingEntity11.SelectFieldList3"))));
            selectSettingEntity11.SelectMatch = Medical.Control.DictionarySelector.SelectMatch.Mach_PY;
            selectSettingEntity11.SelectorSize = new System.Drawing.Size(420, 298);
            selectSettingEntity11.SmallForm = false;
            selectSettingEntity11.SortNumber = 0;
            selectSettingEntity11.TableName = "VW_MZ_PC0000_MZDZBL";
            selectSettingEntity11.Top = "100";
            selectSettingEntity11.TreeCTableName = null;
            selectSettingEntity11.TreeLevelChildField = null;
            selectSettingEntity11.TreeLevelField = null;
            selectSettingEntity11.TreeLevelNumber = 0;
            selectSettingEntity11.TreeLevelParentField = null;
            selectSettingEntity11.TreeLevelType = null;
            selectSettingEntity11.TreeMatchField = null;
            selectSettingEntity11.TreeMatchFieldType = null;
            selectSettingEntity11.TreeMatchType = null;
            selectSettingEntity11.TreeNameField = null;
            selectSettingEntity11.TreeOrderClause = null;
            selectSettingEntity11.TreeTableName = null;
            selectSettingEntity11.TreeValueField = null;
            selectSettingEntity11.TreeWhereClause = null;
            selectSettingEntity11.WhereClause = "";
            this.selZlpc.Setting = selectSettingEntity11;
            this.selZlpc.Size = new System.Drawing.Size(100, 21);
            this.selZlpc.TabIndex = 3;
            this.selZlpc.Visible = false;
            this.selZlpc.OnValueChanged += new System.EventHandler(this.selZlpc_OnValueChanged);
            // 
            // selZl
            // 
            this.selZl.GlobalDataSet = null;
            this.selZl.Location = new System.Drawing.Point(85, 47);
            this.selZl.Name = "selZl";
            this.selZl.ReturnObject = null;
            selectSettingEntity12.BlnTree = false;
            selectSettingEntity12.BlobField = "";
            selectSettingEntity12.ColorField = "";
            selectSettingEntity12.CTableName = "";
            selectSettingEntity12.Displayname = "";
            selectSettingEntity12.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity12.FieldList"))));
            selectSettingEntity12.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity12.FieldList1"))));
            selectSettingEntity12.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity12.FieldList2"))));
            selectSettingEntity12.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity12.FieldList3"))));
            selectSettingEntity12.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity12.FieldList4"))));
            selectSettingEntity12.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity12.FieldList5"))));
            selectSettingEntity12.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity12.FieldList6"))));
            selectSettingEntity12.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity12.FieldList7"))));
            selectSettingEntity12.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity12.FieldList8"))));
            selectSettingEntity12.GlobalDataSet = null;
            selectSettingEntity12.Id = 0;
            selectSettingEntity12.IdField = "";
            selectSettingEntity12.KeepConn = false;
            selectSettingEntity12.Name = null;
            selectSettingEntity12.NameField = "zlxmjc";
            selectSettingEntity12.OrderClause = "ZLXMBH, PYSM00";
            selectSettingEntity12.PageCount = "";
            selectSettingEntity12.PageFlag = false;
            selectSettingEntity12.Remark = null;
            selectSettingEntity12.SelectFieldList.Add(((Medical.Control.DictionarySelector.SelectFieldEntity)(resources.GetObject("selectSettingEntity12.SelectFieldList"))));
            selectSettingEntity12.SelectFieldList.Add(((Medical.Control.DictionarySelector.SelectFieldEntity)(resources.GetObject("selectSettingEntity12.SelectFieldList1"))));
            selectSettingEntity12.SelectFieldList.Add(((Medical.Control.DictionarySelector.SelectFieldEntity)(resources.GetObject("selectSettingEntity12.SelectFieldList2"))));
            selectSettingEntity12.SelectFieldList.Add(((Medical.Control.DictionarySelector.SelectFieldEntity)(resources.GetObject("selectSettingEntity12.SelectFieldList3"))));
            selectSettingEntity12.SelectMatch = Medical.Control.DictionarySelector.SelectMatch.Mach_PY;
            selectSettingEntity12.SelectorSize = new System.Drawing.Size(580, 298);
            selectSettingEntity12.SmallForm = false;
            selectSettingEntity12.SortNumber = 0;
            selectSettingEntity12.TableName = "VW_YS_ZLXMSRF_MZDZBL";
            selectSettingEntity12.Top = "100";
            selectSettingEntity12.TreeCTableName = null;
            selectSettingEntity12.TreeLevelChildField = null;
            selectSettingEntity12.TreeLevelField = null;
            selectSettingEntity12.TreeLevelNumber = 0;
            selectSettingEntity12.TreeLevelParentField = null;
            selectSettingEntity12.TreeLevelType = null;
            selectSettingEntity12.TreeMatchField = null;
            selectSettingEntity12.TreeMatchFieldType = null;
            selectSettingEntity12.TreeMatchType = null;
            selectSettingEntity12.TreeNameField = null;
            selectSettingEntity12.TreeOrderClause = null;
            selectSettingEntity12.TreeTableName = null;
            selectSettingEntity12.TreeValueField = null;
            selectSettingEntity12.TreeWhereClause = null;
            selectSettingEntity12.WhereClause = "";
            this.selZl.Setting = selectSettingEntity12;
            this.selZl.Size = new System.Drawing.Size(100, 21);
            this.selZl.TabIndex = 2;
            this.selZl.Visible = false;
            this.selZl.OnValueChanged += new System.EventHandler(this.selZl_OnValueChanged);
            // 
            // dgvZl
            // 
            this.dgvZl.AllowUserToDeleteRows = false;
            this.dgvZl.BackgroundColor = System.Drawing.Color.White;
            this.dgvZl.ColumnHeadersHeight = 40;
            this.dgvZl.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dataGridViewColumns2 = new System.Windows.Forms.DataGridViewColumn[22];
            dataGridViewColumns2[0] = this.dgvZl_Mxid00;
            dataGridViewColumns2[1] = this.dgvZl_Clbz00;
            dataGridViewColumns2[2] = this.dgvZl_Zlsfbz;
            dataGridViewColumns2[3] = this.dgvZl_Zlxmjc;
            dataGridViewColumns2[4] = this.dgvZl_Pcmc00;
            dataGridViewColumns2[5] = this.dgvZl_Mcsl00;
            dataGridViewColumns2[6] = this.dgvZl_Dw0000;
            dataGridViewColumns2[7] = this.clm_xmzk00;
            dataGridViewColumns2[8] = this.dgvZl_Ts0000;
            dataGridViewColumns2[9] = this.dgvZl_Tsdw00;
            dataGridViewColumns2[10] = this.dgvZl_Sfje00;
            dataGridViewColumns2[11] = this.dgvZl_Bbid00;
            dataGridViewColumns2[12] = this.dgvZl_Bz0000;
            dataGridViewColumns2[13] = this.dgvZl_Zlxmid;
            dataGridViewColumns2[14] = this.dgvZl_Pcid00;
            dataGridViewColumns2[15] = this.dgvZl_Plxh00;
            dataGridViewColumns2[16] = this.dgvZl_Zkl000;
            dataGridViewColumns2[17] = this.dgvZl_Xmjm00;
            dataGridViewColumns2[18] = this.dgvZl_Xmje00;
            dataGridViewColumns2[19] = this.dgvZl_Yzlb00;
            dataGridViewColumns2[20] = this.dgvZl_Zffsbz;
            dataGridViewColumns2[21] = this.BWMC00;
            this.dgvZl.Columns.AddRange(dataGridViewColumns2);
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvZl.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgvZl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvZl.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgvZl.Location = new System.Drawing.Point(0, 0);
            this.dgvZl.Name = "dgvZl";
            this.dgvZl.ReadOnly = true;
            this.dgvZl.RowHeadersWidth = 20;
            this.dgvZl.RowTemplate.Height = 23;
            this.dgvZl.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvZl.Size = new System.Drawing.Size(859, 201);
            this.dgvZl.TabIndex = 1;
            this.dgvZl.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Control_MouseClick);
            this.dgvZl.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.dgvZl_RowsAdded);
            this.dgvZl.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvZl_CellClick);
            this.dgvZl.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgvZl_EditingControlShowing);
            this.dgvZl.CurrentCellDirtyStateChanged += new System.EventHandler(this.dgvZl_CurrentCellDirtyStateChanged);
            this.dgvZl.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dgvZl_KeyUp);
            // 
            // dgvZl_Mxid00
            // 
            this.dgvZl_Mxid00.HeaderText = "Mxid00";
            this.dgvZl_Mxid00.Name = "dgvZl_Mxid00";
            this.dgvZl_Mxid00.ReadOnly = true;
            this.dgvZl_Mxid00.Visible = false;
            // 
            // dgvZl_Clbz00
            // 
            this.dgvZl_Clbz00.HeaderText = "长临";
            this.dgvZl_Clbz00.Name = "dgvZl_Clbz00";
            this.dgvZl_Clbz00.ReadOnly = true;
            this.dgvZl_Clbz00.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvZl_Clbz00.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dgvZl_Clbz00.Width = 20;
            // 
            // dgvZl_Zlsfbz
            // 
            this.dgvZl_Zlsfbz.DataPropertyName = "Zlsfbz";
            this.dgvZl_Zlsfbz.HeaderText = "标志";
            this.dgvZl_Zlsfbz.Name = "dgvZl_Zlsfbz";
            this.dgvZl_Zlsfbz.ReadOnly = true;
            this.dgvZl_Zlsfbz.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvZl_Zlsfbz.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dgvZl_Zlsfbz.Visible = false;
            // 
            // dgvZl_Zlxmjc
            // 
            this.dgvZl_Zlxmjc.DataPropertyName = "Zlxmjc";
            this.dgvZl_Zlxmjc.HeaderText = "项目名称";
            this.dgvZl_Zlxmjc.Name = "dgvZl_Zlxmjc";
            this.dgvZl_Zlxmjc.ReadOnly = true;
            this.dgvZl_Zlxmjc.Width = 250;
            // 
            // dgvZl_Pcmc00
            // 
            this.dgvZl_Pcmc00.DataPropertyName = "Pcmc00";
            this.dgvZl_Pcmc00.HeaderText = "频次";
            this.dgvZl_Pcmc00.Name = "dgvZl_Pcmc00";
            this.dgvZl_Pcmc00.ReadOnly = true;
            this.dgvZl_Pcmc00.Width = 60;
            // 
            // dgvZl_Mcsl00
            // 
            this.dgvZl_Mcsl00.HeaderText = "数量";
            this.dgvZl_Mcsl00.Name = "dgvZl_Mcsl00";
            this.dgvZl_Mcsl00.ReadOnly = true;
            this.dgvZl_Mcsl00.Width = 60;
            // 
            // dgvZl_Dw0000
            // 
            this.dgvZl_Dw0000.HeaderText = "单位";
            this.dgvZl_Dw0000.Name = "dgvZl_Dw0000";
            this.dgvZl_Dw0000.ReadOnly = true;
            this.dgvZl_Dw0000.Width = 60;
            // 
            // clm_xmzk00
            // 
            this.clm_xmzk00.HeaderText = "基数";
            this.clm_xmzk00.Items.AddRange(new object[] {
            "1",
            "0.2",
            "0.7"});
            this.clm_xmzk00.Name = "clm_xmzk00";
            this.clm_xmzk00.ReadOnly = true;
            this.clm_xmzk00.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.clm_xmzk00.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // dgvZl_Ts0000
            // 
            this.dgvZl_Ts0000.HeaderText = "数量";
            this.dgvZl_Ts0000.Name = "dgvZl_Ts0000";
            this.dgvZl_Ts0000.ReadOnly = true;
            this.dgvZl_Ts0000.Width = 60;
            // 
            // dgvZl_Tsdw00
            // 
            this.dgvZl_Tsdw00.HeaderText = "单位";
            this.dgvZl_Tsdw00.Name = "dgvZl_Tsdw00";
            this.dgvZl_Tsdw00.ReadOnly = true;
            this.dgvZl_Tsdw00.Visible = false;
            this.dgvZl_Tsdw00.Width = 60;
            // 
            // dgvZl_Sfje00
            // 
            this.dgvZl_Sfje00.HeaderText = "单价";
            this.dgvZl_Sfje00.Name = "dgvZl_Sfje00";
            this.dgvZl_Sfje00.ReadOnly = true;
            this.dgvZl_Sfje00.Width = 60;
            // 
            // dgvZl_Bbid00
            // 
            this.dgvZl_Bbid00.DataPropertyName = "Bbid00";
            this.dgvZl_Bbid00.HeaderText = "标本";
            this.dgvZl_Bbid00.Name = "dgvZl_Bbid00";
            this.dgvZl_Bbid00.ReadOnly = true;
            this.dgvZl_Bbid00.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvZl_Bbid00.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // dgvZl_Bz0000
            // 
            this.dgvZl_Bz0000.HeaderText = "备注";
            this.dgvZl_Bz0000.Name = "dgvZl_Bz0000";
            this.dgvZl_Bz0000.ReadOnly = true;
            // 
            // dgvZl_Zlxmid
            // 
            this.dgvZl_Zlxmid.DataPropertyName = "Zlxmid";
            this.dgvZl_Zlxmid.HeaderText = "dgvZl_Zlxmid";
            this.dgvZl_Zlxmid.Name = "dgvZl_Zlxmid";
            this.dgvZl_Zlxmid.ReadOnly = true;
            this.dgvZl_Zlxmid.Visible = false;
            // 
            // dgvZl_Pcid00
            // 
            this.dgvZl_Pcid00.DataPropertyName = "Pcid00";
            this.dgvZl_Pcid00.HeaderText = "dgvZl_Pcid00";
            this.dgvZl_Pcid00.Name = "dgvZl_Pcid00";
            this.dgvZl_Pcid00.ReadOnly = true;
            this.dgvZl_Pcid00.Visible = false;
            // 
            // dgvZl_Plxh00
            // 
            this.dgvZl_Plxh00.DataPropertyName = "plxh00";
            this.dgvZl_Plxh00.HeaderText = "排列序号";
            this.dgvZl_Plxh00.Name = "dgvZl_Plxh00";
            this.dgvZl_Plxh00.ReadOnly = true;
            this.dgvZl_Plxh00.Visible = false;
            // 
            // dgvZl_Zkl000
            // 
            this.dgvZl_Zkl000.HeaderText = "折扣率";
            this.dgvZl_Zkl000.Name = "dgvZl_Zkl000";
            this.dgvZl_Zkl000.ReadOnly = true;
            // 
            // dgvZl_Xmjm00
            // 
            this.dgvZl_Xmjm00.DataPropertyName = "Xmjm00";
            this.dgvZl_Xmjm00.HeaderText = "减免金额";
            this.dgvZl_Xmjm00.Name = "dgvZl_Xmjm00";
            this.dgvZl_Xmjm00.ReadOnly = true;
            this.dgvZl_Xmjm00.Width = 80;
            // 
            // dgvZl_Xmje00
            // 
            this.dgvZl_Xmje00.DataPropertyName = "XMJE00";
            this.dgvZl_Xmje00.HeaderText = "项目金额";
            this.dgvZl_Xmje00.Name = "dgvZl_Xmje00";
            this.dgvZl_Xmje00.ReadOnly = true;
            this.dgvZl_Xmje00.Width = 80;
            // 
            // dgvZl_Yzlb00
            // 
            this.dgvZl_Yzlb00.DataPropertyName = "Yzlb00";
            this.dgvZl_Yzlb00.HeaderText = "dgvZl_Yzlb00";
            this.dgvZl_Yzlb00.Name = "dgvZl_Yzlb00";
            this.dgvZl_Yzlb00.ReadOnly = true;
            this.dgvZl_Yzlb00.Visible = false;
            // 
            // dgvZl_Zffsbz
            // 
            this.dgvZl_Zffsbz.DataPropertyName = "ZFFSBZ";
            this.dgvZl_Zffsbz.HeaderText = "是否自费";
            this.dgvZl_Zffsbz.Name = "dgvZl_Zffsbz";
            this.dgvZl_Zffsbz.ReadOnly = true;
            this.dgvZl_Zffsbz.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvZl_Zffsbz.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // BWMC00
            // 
            this.BWMC00.DataPropertyName = "BWMC00";
            this.BWMC00.HeaderText = "部位";
            this.BWMC00.Name = "BWMC00";
            this.BWMC00.ReadOnly = true;
            // 
            // panelEx3
            // 
            this.panelEx3.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx3.Controls.Add(this.ckbSdsr);
            this.panelEx3.DialogResult = System.Windows.Forms.DialogResult.None;
            this.panelEx3.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelEx3.Location = new System.Drawing.Point(859, 0);
            this.panelEx3.Name = "panelEx3";
            this.panelEx3.Size = new System.Drawing.Size(92, 201);
            this.panelEx3.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx3.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx3.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx3.Style.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Tile;
            this.panelEx3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx3.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx3.Style.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.panelEx3.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.All;
            this.panelEx3.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.panelEx3.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx3.Style.GradientAngle = 90;
            this.panelEx3.Style.LineAlignment = System.Drawing.StringAlignment.Center;
            this.panelEx3.Style.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.panelEx3.StyleMouseDown.Alignment = System.Drawing.StringAlignment.Near;
            this.panelEx3.StyleMouseDown.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Tile;
            this.panelEx3.StyleMouseDown.Border = DevComponents.DotNetBar.eBorderType.None;
            this.panelEx3.StyleMouseDown.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.panelEx3.StyleMouseDown.BorderSide = DevComponents.DotNetBar.eBorderSide.All;
            this.panelEx3.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.panelEx3.StyleMouseDown.LineAlignment = System.Drawing.StringAlignment.Center;
            this.panelEx3.StyleMouseDown.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.panelEx3.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Near;
            this.panelEx3.StyleMouseOver.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Tile;
            this.panelEx3.StyleMouseOver.Border = DevComponents.DotNetBar.eBorderType.None;
            this.panelEx3.StyleMouseOver.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.panelEx3.StyleMouseOver.BorderSide = DevComponents.DotNetBar.eBorderSide.All;
            this.panelEx3.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.panelEx3.StyleMouseOver.LineAlignment = System.Drawing.StringAlignment.Center;
            this.panelEx3.StyleMouseOver.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.panelEx3.TabIndex = 8;
            this.panelEx3.Visible = false;
            // 
            // ckbSdsr
            // 
            this.ckbSdsr.BackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.ckbSdsr.BackgroundStyle.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.ckbSdsr.BackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.ckbSdsr.BackgroundStyle.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Stretch;
            this.ckbSdsr.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.None;
            this.ckbSdsr.BackgroundStyle.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.ckbSdsr.BackgroundStyle.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.ckbSdsr.BackgroundStyle.BorderColorLight2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.ckbSdsr.BackgroundStyle.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.ckbSdsr.BackgroundStyle.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.ckbSdsr.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.None;
            this.ckbSdsr.BackgroundStyle.BorderLeftColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.ckbSdsr.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.None;
            this.ckbSdsr.BackgroundStyle.BorderRightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.ckbSdsr.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.None;
            this.ckbSdsr.BackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.ckbSdsr.BackgroundStyle.Class = "";
            this.ckbSdsr.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ckbSdsr.BackgroundStyle.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.ckbSdsr.BackgroundStyle.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.ckbSdsr.BackgroundStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.ckbSdsr.BackgroundStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.ckbSdsr.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.ckbSdsr.BackgroundStyle.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.ckbSdsr.BackgroundStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.ckbSdsr.BackgroundStyle.TextShadowColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.ckbSdsr.BackgroundStyle.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.EllipsisCharacter;
            this.ckbSdsr.CheckBoxPosition = DevComponents.DotNetBar.eCheckBoxPosition.Left;
            this.ckbSdsr.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.CheckBox;
            this.ckbSdsr.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.ckbSdsr.Location = new System.Drawing.Point(6, 28);
            this.ckbSdsr.Name = "ckbSdsr";
            this.ckbSdsr.RenderMode = DevComponents.DotNetBar.eRenderMode.Instance;
            this.ckbSdsr.Size = new System.Drawing.Size(73, 23);
            this.ckbSdsr.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ckbSdsr.TabIndex = 34;
            this.ckbSdsr.Text = "手动输入";
            // 
            // superTabItem2
            // 
            this.superTabItem2.AccessibleRole = System.Windows.Forms.AccessibleRole.Default;
            this.superTabItem2.AttachedControl = this.superTabControlPanel2;
            this.superTabItem2.GlobalItem = false;
            this.superTabItem2.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
            this.superTabItem2.Name = "superTabItem2";
        }
    }
}

#pragma warning restore 1591
