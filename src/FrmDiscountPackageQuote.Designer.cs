#region

using System;
using System.Windows.Forms;

#endregion

namespace Com.Obvivio.OutpatientEMR.PrescriptionTemplateManager
{
    /// <summary>
    /// 功能描述：引用套餐
    /// </summary>
    public partial class FrmDiscountPackageQuote : Form
    {
        #region Init

        /// <summary>
        /// Grid-list tabs start hidden and collapsed; form KeyDown is routed to
        /// FrmDiscountPackageQuote_KeyUp.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.txtSearch = new System.Windows.Forms.ToolStripTextBox();
            this.btnOk = new System.Windows.Forms.ToolStripButton();
            this.btnAdd = new System.Windows.Forms.ToolStripButton();
            this.btnDelete = new System.Windows.Forms.ToolStripButton();
            this.btnSave = new System.Windows.Forms.ToolStripButton();
            this.btnExit = new System.Windows.Forms.ToolStripButton();
            this.superTabControl1 = new DevComponents.DotNetBar.SuperTabControl();
            this.superTabControlPanel1 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.tabTree = new DevComponents.DotNetBar.SuperTabItem();
            this.superTabControlPanel2 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.dgvTemplate_grid = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.grid_Mbid00 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grid_Mbmc00 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grid_Mbnrbz = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabGrid = new DevComponents.DotNetBar.SuperTabItem();
            this.tvCategory = new System.Windows.Forms.TreeView();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.新建分类ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.修改分类ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.删除分类ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.新建顶级分类ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.txtTs = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtZf = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.cbCyzjyf = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.panZy = new System.Windows.Forms.Panel();
            this.dgvZy = new Com.Obvivio.PubSystem.Common.Controls.DataGridView.DataGridViewNew();
            this.dgvZy_Mxid00 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvZy_select = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dgvZy_Ypmc00 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvZy_Jl0000 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvZy_Jldw00 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvZy_Xmyfmc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvZy_Ts0000 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvZy_Yfid00 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvZy_Yyzf00 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.panelEx3 = new DevComponents.DotNetBar.PanelEx();
            this.rbUser = new System.Windows.Forms.RadioButton();
            this.rbDept = new System.Windows.Forms.RadioButton();
            this.rbHos = new System.Windows.Forms.RadioButton();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.dgvTemplate_tree = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.panelEx4 = new DevComponents.DotNetBar.PanelEx();
            this.panTemplate = new DevComponents.DotNetBar.PanelEx();
            this.txtBz0000 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.txtWbsm00 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtPysm00 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.txtMbmc00 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.cbYxbz00 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.dgvXcy = new Com.Obvivio.PubSystem.Common.Controls.DataGridView.DataGridViewNew();
            this.dgvXcy_Mxid00 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvXcy_select = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dgvXcy_Zb0000 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dgvXcy_Zbbh00 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvXcy_Ypmc00 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvXcy_Ypgg00 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvXcy_Jl0000 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvXcy_Jldw00 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvXcy_Ypyfmc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvXcy_Pcmc00 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvXcy_Yysj00 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvXcy_Yysjdw = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvXcy_Zsl000 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvXcy_Zldw00 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvXcy_Yyzf00 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvZl = new Com.Obvivio.PubSystem.Common.Controls.DataGridView.DataGridViewNew();
            this.tree_Mbid00 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tree_Mbnrbz = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tree_Mbmc00 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tree_Bz0000 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tree_Pysm00 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tree_Wbsm00 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tree_Yxbz00 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tree_Mblbid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tree_Cjrq00 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tree_Cjsj00 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tree_Czy000 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tree_Zyzjyf = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvZl_Mxid00 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvZl_select = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dgvZl_Clbz00 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvZl_Zlxmjc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvZl_Pcmc00 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvZl_Mcsl00 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvZl_Dw0000 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvZl_Ts0000 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvZl_Tsdw00 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvZl_Bbid00 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dgvZl_Bz0000 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvZl_Tzrq00 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvZl_Zlxmid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clm_xmzk00 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvZl_Xmje00 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SFSY00 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.superTabControl1)).BeginInit();
            this.superTabControl1.SuspendLayout();
            this.superTabControlPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTemplate_grid)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.panelEx2.SuspendLayout();
            this.panZy.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvZy)).BeginInit();
            this.panelEx1.SuspendLayout();
            this.panelEx3.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTemplate_tree)).BeginInit();
            this.panelEx4.SuspendLayout();
            this.panTemplate.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvXcy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvZl)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel1,
            this.txtSearch,
            this.btnOk,
            this.btnAdd,
            this.btnDelete,
            this.btnSave,
            this.btnExit});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(792, 25);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(80, 22);
            this.toolStripLabel1.Text = "按拼音码搜索";
            // 
            // txtSearch
            // 
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new System.Drawing.Size(100, 25);
            this.txtSearch.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtSearch_KeyUp);
            this.txtSearch.TextChanged += new System.EventHandler(this.txtSearch_TextChanged);
            // 
            // btnOk
            // 
            this.btnOk.Image = global::Com.Obvivio.OutpatientEMR.PrescriptionTemplateManager.Properties.Resources.确定;
            this.btnOk.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(52, 22);
            this.btnOk.Text = "引用";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Enabled = false;
            this.btnAdd.Image = global::Com.Obvivio.OutpatientEMR.PrescriptionTemplateManager.Properties.Resources.增加;
            this.btnAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(52, 22);
            this.btnAdd.Text = "增加";
            this.btnAdd.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Image = global::Com.Obvivio.OutpatientEMR.PrescriptionTemplateManager.Properties.Resources.删除;
            this.btnDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(52, 22);
            this.btnDelete.Text = "删除";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnSave
            // 
            this.btnSave.Image = global::Com.Obvivio.OutpatientEMR.PrescriptionTemplateManager.Properties.Resources.存储;
            this.btnSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(52, 22);
            this.btnSave.Text = "保存";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnExit
            // 
            this.btnExit.Image = global::Com.Obvivio.OutpatientEMR.PrescriptionTemplateManager.Properties.Resources.退出;
            this.btnExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(52, 22);
            this.btnExit.Text = "退出";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // superTabControl1
            // 
            this.superTabControl1.CloseButtonPosition = DevComponents.DotNetBar.eTabCloseButtonPosition.Right;
            this.superTabControl1.ControlBox.AccessibleRole = System.Windows.Forms.AccessibleRole.Default;
            this.superTabControl1.ControlBox.CloseBox.AccessibleRole = System.Windows.Forms.AccessibleRole.Default;
            this.superTabControl1.ControlBox.CloseBox.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
            this.superTabControl1.ControlBox.CloseBox.Name = "";
            this.superTabControl1.ControlBox.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
            this.superTabControl1.ControlBox.MenuBox.AccessibleRole = System.Windows.Forms.AccessibleRole.Default;
            this.superTabControl1.ControlBox.MenuBox.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
            this.superTabControl1.ControlBox.MenuBox.Name = "";
            this.superTabControl1.ControlBox.MenuBox.PersonalizedMenus = DevComponents.DotNetBar.ePersonalizedMenus.Disabled;
            this.superTabControl1.ControlBox.MenuBox.PopupAnimation = DevComponents.DotNetBar.ePopupAnimation.SystemDefault;
            this.superTabControl1.ControlBox.MenuBox.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.superTabControl1.ControlBox.MenuBox.PopupType = DevComponents.DotNetBar.ePopupType.Menu;
            this.superTabControl1.ControlBox.Name = "";
            this.superTabControl1.ControlBox.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.superTabControl1.ControlBox.MenuBox,
            this.superTabControl1.ControlBox.CloseBox});
            this.superTabControl1.Controls.Add(this.superTabControlPanel1);
            this.superTabControl1.Controls.Add(this.superTabControlPanel2);
            this.superTabControl1.Enabled = false;
            this.superTabControl1.Location = new System.Drawing.Point(4, 40);
            this.superTabControl1.Name = "superTabControl1";
            this.superTabControl1.ReorderTabsEnabled = true;
            this.superTabControl1.SelectedTabFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold);
            this.superTabControl1.SelectedTabIndex = 0;
            this.superTabControl1.Size = new System.Drawing.Size(142, 222);
            this.superTabControl1.TabAlignment = DevComponents.DotNetBar.eTabStripAlignment.Top;
            this.superTabControl1.TabFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.superTabControl1.TabIndex = 5;
            this.superTabControl1.TabLayoutType = DevComponents.DotNetBar.eSuperTabLayoutType.SingleLine;
            this.superTabControl1.Tabs.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.tabTree,
            this.tabGrid});
            this.superTabControl1.TabStyle = DevComponents.DotNetBar.eSuperTabStyle.Office2007Document;
            this.superTabControl1.Text = "superTabControl1";
            this.superTabControl1.TextAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
            this.superTabControl1.Visible = false;
            // 
            // superTabControlPanel1
            // 
            this.superTabControlPanel1.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Stretch;
            this.superTabControlPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.superTabControlPanel1.DialogResult = System.Windows.Forms.DialogResult.None;
            this.superTabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel1.Location = new System.Drawing.Point(0, 28);
            this.superTabControlPanel1.Name = "superTabControlPanel1";
            this.superTabControlPanel1.Size = new System.Drawing.Size(142, 194);
            this.superTabControlPanel1.TabIndex = 1;
            this.superTabControlPanel1.TabItem = this.tabTree;
            // 
            // tabTree
            // 
            this.tabTree.AccessibleRole = System.Windows.Forms.AccessibleRole.Default;
            this.tabTree.AttachedControl = this.superTabControlPanel1;
            this.tabTree.GlobalItem = false;
            this.tabTree.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
            this.tabTree.Name = "tabTree";
            this.tabTree.PredefinedColor = DevComponents.DotNetBar.eTabItemColor.Default;
            this.tabTree.Text = "树状形式";
            // 
            // superTabControlPanel2
            // 
            this.superTabControlPanel2.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Stretch;
            this.superTabControlPanel2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.superTabControlPanel2.Controls.Add(this.dgvTemplate_grid);
            this.superTabControlPanel2.DialogResult = System.Windows.Forms.DialogResult.None;
            this.superTabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel2.Location = new System.Drawing.Point(0, 0);
            this.superTabControlPanel2.Name = "superTabControlPanel2";
            this.superTabControlPanel2.Size = new System.Drawing.Size(142, 222);
            this.superTabControlPanel2.TabIndex = 0;
            this.superTabControlPanel2.TabItem = this.tabGrid;
            // 
            // dgvTemplate_grid
            // 
            this.dgvTemplate_grid.AllowUserToResizeRows = false;
            this.dgvTemplate_grid.BackgroundColor = System.Drawing.Color.White;
            this.dgvTemplate_grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvTemplate_grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.grid_Mbid00,
            this.grid_Mbmc00,
            this.grid_Mbnrbz});
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvTemplate_grid.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgvTemplate_grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvTemplate_grid.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgvTemplate_grid.HighlightSelectedColumnHeaders = false;
            this.dgvTemplate_grid.Location = new System.Drawing.Point(0, 0);
            this.dgvTemplate_grid.Name = "dgvTemplate_grid";
            this.dgvTemplate_grid.RowHeadersVisible = false;
            this.dgvTemplate_grid.RowTemplate.Height = 23;
            this.dgvTemplate_grid.Size = new System.Drawing.Size(142, 222);
            this.dgvTemplate_grid.TabIndex = 5;
            this.dgvTemplate_grid.SelectionChanged += new System.EventHandler(this.dgvTemplate_grid_SelectionChanged);
            // 
            // grid_Mbid00
            // 
            this.grid_Mbid00.DataPropertyName = "Mbid00";
            this.grid_Mbid00.HeaderText = "Mbid00";
            this.grid_Mbid00.Name = "grid_Mbid00";
            this.grid_Mbid00.Visible = false;
            // 
            // grid_Mbmc00
            // 
            this.grid_Mbmc00.DataPropertyName = "MBMC00";
            this.grid_Mbmc00.HeaderText = "模板名称";
            this.grid_Mbmc00.Name = "grid_Mbmc00";
            this.grid_Mbmc00.Width = 180;
            // 
            // grid_Mbnrbz
            // 
            this.grid_Mbnrbz.DataPropertyName = "Mbnrbz";
            this.grid_Mbnrbz.HeaderText = "备注";
            this.grid_Mbnrbz.Name = "grid_Mbnrbz";
            // 
            // tabGrid
            // 
            this.tabGrid.AccessibleRole = System.Windows.Forms.AccessibleRole.Default;
            this.tabGrid.AttachedControl = this.superTabControlPanel2;
            this.tabGrid.GlobalItem = false;
            this.tabGrid.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
            this.tabGrid.Name = "tabGrid";
            this.tabGrid.PredefinedColor = DevComponents.DotNetBar.eTabItemColor.Default;
            this.tabGrid.Text = "列表形式";
            // 
            // tvCategory
            // 
            this.tvCategory.AllowDrop = true;
            this.tvCategory.ContextMenuStrip = this.contextMenuStrip1;
            this.tvCategory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvCategory.HideSelection = false;
            this.tvCategory.LabelEdit = true;
            this.tvCategory.Location = new System.Drawing.Point(0, 0);
            this.tvCategory.Name = "tvCategory";
            this.tvCategory.Size = new System.Drawing.Size(192, 215);
            this.tvCategory.TabIndex = 2;
            this.tvCategory.AfterLabelEdit += new System.Windows.Forms.NodeLabelEditEventHandler(this.tvCategory_AfterLabelEdit);
            this.tvCategory.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvCategory_AfterSelect);
            this.tvCategory.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tvCategory_MouseDown);
            this.tvCategory.AfterExpand += new System.Windows.Forms.TreeViewEventHandler(this.tvCategory_AfterExpand);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.新建分类ToolStripMenuItem,
            this.修改分类ToolStripMenuItem,
            this.删除分类ToolStripMenuItem,
            this.新建顶级分类ToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(149, 92);
            // 
            // 新建分类ToolStripMenuItem
            // 
            this.新建分类ToolStripMenuItem.Name = "新建分类ToolStripMenuItem";
            this.新建分类ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.新建分类ToolStripMenuItem.Text = "新建分类";
            this.新建分类ToolStripMenuItem.Click += new System.EventHandler(this.新建分类ToolStripMenuItem_Click);
            // 
            // 修改分类ToolStripMenuItem
            // 
            this.修改分类ToolStripMenuItem.Name = "修改分类ToolStripMenuItem";
            this.修改分类ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.修改分类ToolStripMenuItem.Text = "修改分类";
            this.修改分类ToolStripMenuItem.Click += new System.EventHandler(this.修改分类ToolStripMenuItem_Click);
            // 
            // 删除分类ToolStripMenuItem
            // 
            this.删除分类ToolStripMenuItem.Name = "删除分类ToolStripMenuItem";
            this.删除分类ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.删除分类ToolStripMenuItem.Text = "删除分类";
            this.删除分类ToolStripMenuItem.Click += new System.EventHandler(this.删除分类ToolStripMenuItem_Click);
            // 
            // 新建顶级分类ToolStripMenuItem
            // 
            this.新建顶级分类ToolStripMenuItem.Name = "新建顶级分类ToolStripMenuItem";
            this.新建顶级分类ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.新建顶级分类ToolStripMenuItem.Text = "新建顶级分类";
            this.新建顶级分类ToolStripMenuItem.Click += new System.EventHandler(this.新建顶级分类ToolStripMenuItem_Click);
            // 
            // panelEx2
            // 
            this.panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx2.Controls.Add(this.txtTs);
            this.panelEx2.Controls.Add(this.txtZf);
            this.panelEx2.Controls.Add(this.labelX4);
            this.panelEx2.Controls.Add(this.cbCyzjyf);
            this.panelEx2.Controls.Add(this.labelX3);
            this.panelEx2.Controls.Add(this.labelX2);
            this.panelEx2.DialogResult = System.Windows.Forms.DialogResult.None;
            this.panelEx2.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelEx2.Location = new System.Drawing.Point(443, 0);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(112, 76);
            this.panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx2.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx2.Style.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Tile;
            this.panelEx2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx2.Style.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.panelEx2.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Top | DevComponents.DotNetBar.eBorderSide.Bottom;
            this.panelEx2.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.Style.LineAlignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.Style.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.panelEx2.StyleMouseDown.Alignment = System.Drawing.StringAlignment.Near;
            this.panelEx2.StyleMouseDown.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Tile;
            this.panelEx2.StyleMouseDown.Border = DevComponents.DotNetBar.eBorderType.None;
            this.panelEx2.StyleMouseDown.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.panelEx2.StyleMouseDown.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Top | DevComponents.DotNetBar.eBorderSide.Bottom;
            this.panelEx2.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.panelEx2.StyleMouseDown.LineAlignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.StyleMouseDown.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.panelEx2.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Near;
            this.panelEx2.StyleMouseOver.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Tile;
            this.panelEx2.StyleMouseOver.Border = DevComponents.DotNetBar.eBorderType.None;
            this.panelEx2.StyleMouseOver.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.panelEx2.StyleMouseOver.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Top | DevComponents.DotNetBar.eBorderSide.Bottom;
            this.panelEx2.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.panelEx2.StyleMouseOver.LineAlignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.StyleMouseOver.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.panelEx2.TabIndex = 9;
            // 
            // txtTs
            // 
            this.txtTs.Border.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtTs.Border.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.txtTs.Border.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtTs.Border.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Stretch;
            this.txtTs.Border.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.None;
            this.txtTs.Border.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtTs.Border.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtTs.Border.BorderColorLight2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtTs.Border.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtTs.Border.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtTs.Border.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.None;
            this.txtTs.Border.BorderLeftColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtTs.Border.BorderRight = DevComponents.DotNetBar.eStyleBorderType.None;
            this.txtTs.Border.BorderRightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtTs.Border.BorderTop = DevComponents.DotNetBar.eStyleBorderType.None;
            this.txtTs.Border.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtTs.Border.Class = "TextBoxBorder";
            this.txtTs.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtTs.Border.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.txtTs.Border.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.txtTs.Border.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.txtTs.Border.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.txtTs.Border.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.txtTs.Border.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtTs.Border.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.txtTs.Border.TextShadowColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtTs.Border.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.EllipsisCharacter;
            this.txtTs.ButtonCustom.Shortcut = DevComponents.DotNetBar.eShortcut.None;
            this.txtTs.ButtonCustom2.Shortcut = DevComponents.DotNetBar.eShortcut.None;
            this.txtTs.Location = new System.Drawing.Point(43, 18);
            this.txtTs.Name = "txtTs";
            this.txtTs.ReadOnly = true;
            this.txtTs.RenderMode = DevComponents.DotNetBar.eRenderMode.System;
            this.txtTs.Size = new System.Drawing.Size(62, 21);
            this.txtTs.TabIndex = 5;
            this.txtTs.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideOnFocus;
            // 
            // txtZf
            // 
            this.txtZf.Border.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtZf.Border.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.txtZf.Border.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtZf.Border.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Stretch;
            this.txtZf.Border.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.None;
            this.txtZf.Border.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtZf.Border.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtZf.Border.BorderColorLight2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtZf.Border.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtZf.Border.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtZf.Border.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.None;
            this.txtZf.Border.BorderLeftColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtZf.Border.BorderRight = DevComponents.DotNetBar.eStyleBorderType.None;
            this.txtZf.Border.BorderRightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtZf.Border.BorderTop = DevComponents.DotNetBar.eStyleBorderType.None;
            this.txtZf.Border.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtZf.Border.Class = "TextBoxBorder";
            this.txtZf.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtZf.Border.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.txtZf.Border.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.txtZf.Border.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.txtZf.Border.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.txtZf.Border.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.txtZf.Border.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtZf.Border.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.txtZf.Border.TextShadowColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtZf.Border.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.EllipsisCharacter;
            this.txtZf.ButtonCustom.Shortcut = DevComponents.DotNetBar.eShortcut.None;
            this.txtZf.ButtonCustom2.Shortcut = DevComponents.DotNetBar.eShortcut.None;
            this.txtZf.Location = new System.Drawing.Point(7, 135);
            this.txtZf.Name = "txtZf";
            this.txtZf.ReadOnly = true;
            this.txtZf.RenderMode = DevComponents.DotNetBar.eRenderMode.System;
            this.txtZf.Size = new System.Drawing.Size(100, 21);
            this.txtZf.TabIndex = 4;
            this.txtZf.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideOnFocus;
            // 
            // labelX4
            // 
            this.labelX4.BackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX4.BackgroundStyle.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.labelX4.BackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX4.BackgroundStyle.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Stretch;
            this.labelX4.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX4.BackgroundStyle.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX4.BackgroundStyle.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX4.BackgroundStyle.BorderColorLight2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX4.BackgroundStyle.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX4.BackgroundStyle.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX4.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX4.BackgroundStyle.BorderLeftColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX4.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX4.BackgroundStyle.BorderRightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX4.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX4.BackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX4.BackgroundStyle.Class = "";
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.BackgroundStyle.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX4.BackgroundStyle.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX4.BackgroundStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX4.BackgroundStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX4.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.labelX4.BackgroundStyle.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX4.BackgroundStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.labelX4.BackgroundStyle.TextShadowColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX4.BackgroundStyle.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.EllipsisCharacter;
            this.labelX4.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Top | DevComponents.DotNetBar.eBorderSide.Bottom;
            this.labelX4.BorderType = DevComponents.DotNetBar.eBorderType.None;
            this.labelX4.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.labelX4.Location = new System.Drawing.Point(7, 105);
            this.labelX4.Name = "labelX4";
            this.labelX4.RenderMode = DevComponents.DotNetBar.eRenderMode.System;
            this.labelX4.Size = new System.Drawing.Size(75, 23);
            this.labelX4.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.labelX4.TabIndex = 3;
            this.labelX4.Text = "嘱咐：";
            this.labelX4.TextAlignment = System.Drawing.StringAlignment.Near;
            this.labelX4.TextLineAlignment = System.Drawing.StringAlignment.Center;
            this.labelX4.TextOrientation = DevComponents.DotNetBar.eOrientation.Horizontal;
            // 
            // cbCyzjyf
            // 
            this.cbCyzjyf.DisplayMember = "Text";
            this.cbCyzjyf.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbCyzjyf.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCyzjyf.Enabled = false;
            this.cbCyzjyf.FormattingEnabled = true;
            this.cbCyzjyf.ItemHeight = 15;
            this.cbCyzjyf.Location = new System.Drawing.Point(7, 77);
            this.cbCyzjyf.Name = "cbCyzjyf";
            this.cbCyzjyf.Size = new System.Drawing.Size(98, 21);
            this.cbCyzjyf.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cbCyzjyf.TabIndex = 2;
            this.cbCyzjyf.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideOnFocus;
            // 
            // labelX3
            // 
            this.labelX3.BackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX3.BackgroundStyle.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.labelX3.BackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX3.BackgroundStyle.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Stretch;
            this.labelX3.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX3.BackgroundStyle.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX3.BackgroundStyle.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX3.BackgroundStyle.BorderColorLight2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX3.BackgroundStyle.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX3.BackgroundStyle.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX3.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX3.BackgroundStyle.BorderLeftColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX3.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX3.BackgroundStyle.BorderRightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX3.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX3.BackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX3.BackgroundStyle.Class = "";
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.BackgroundStyle.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX3.BackgroundStyle.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX3.BackgroundStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX3.BackgroundStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX3.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.labelX3.BackgroundStyle.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX3.BackgroundStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.labelX3.BackgroundStyle.TextShadowColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX3.BackgroundStyle.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.EllipsisCharacter;
            this.labelX3.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Top | DevComponents.DotNetBar.eBorderSide.Bottom;
            this.labelX3.BorderType = DevComponents.DotNetBar.eBorderType.None;
            this.labelX3.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.labelX3.Location = new System.Drawing.Point(7, 47);
            this.labelX3.Name = "labelX3";
            this.labelX3.RenderMode = DevComponents.DotNetBar.eRenderMode.System;
            this.labelX3.Size = new System.Drawing.Size(98, 23);
            this.labelX3.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.labelX3.TabIndex = 1;
            this.labelX3.Text = "草药整剂用法：";
            this.labelX3.TextAlignment = System.Drawing.StringAlignment.Near;
            this.labelX3.TextLineAlignment = System.Drawing.StringAlignment.Center;
            this.labelX3.TextOrientation = DevComponents.DotNetBar.eOrientation.Horizontal;
            // 
            // labelX2
            // 
            this.labelX2.BackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX2.BackgroundStyle.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.labelX2.BackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX2.BackgroundStyle.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Stretch;
            this.labelX2.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX2.BackgroundStyle.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX2.BackgroundStyle.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX2.BackgroundStyle.BorderColorLight2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX2.BackgroundStyle.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX2.BackgroundStyle.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX2.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX2.BackgroundStyle.BorderLeftColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX2.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX2.BackgroundStyle.BorderRightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX2.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX2.BackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.BackgroundStyle.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX2.BackgroundStyle.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX2.BackgroundStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX2.BackgroundStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX2.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.labelX2.BackgroundStyle.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX2.BackgroundStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.labelX2.BackgroundStyle.TextShadowColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX2.BackgroundStyle.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.EllipsisCharacter;
            this.labelX2.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Top | DevComponents.DotNetBar.eBorderSide.Bottom;
            this.labelX2.BorderType = DevComponents.DotNetBar.eBorderType.None;
            this.labelX2.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.labelX2.Location = new System.Drawing.Point(7, 18);
            this.labelX2.Name = "labelX2";
            this.labelX2.RenderMode = DevComponents.DotNetBar.eRenderMode.System;
            this.labelX2.Size = new System.Drawing.Size(44, 23);
            this.labelX2.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.labelX2.TabIndex = 0;
            this.labelX2.Text = "贴数：";
            this.labelX2.TextAlignment = System.Drawing.StringAlignment.Near;
            this.labelX2.TextLineAlignment = System.Drawing.StringAlignment.Center;
            this.labelX2.TextOrientation = DevComponents.DotNetBar.eOrientation.Horizontal;
            // 
            // panZy
            // 
            this.panZy.Controls.Add(this.dgvZy);
            this.panZy.Controls.Add(this.panelEx2);
            this.panZy.Location = new System.Drawing.Point(18, 106);
            this.panZy.Name = "panZy";
            this.panZy.Size = new System.Drawing.Size(555, 76);
            this.panZy.TabIndex = 6;
            // 
            // dgvZy
            // 
            this.dgvZy.AllowUserToAddRows = false;
            this.dgvZy.AllowUserToDeleteRows = false;
            this.dgvZy.BackgroundColor = System.Drawing.Color.White;
            this.dgvZy.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvZy.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvZy_Mxid00,
            this.dgvZy_select,
            this.dgvZy_Ypmc00,
            this.dgvZy_Jl0000,
            this.dgvZy_Jldw00,
            this.dgvZy_Xmyfmc,
            this.dgvZy_Ts0000,
            this.dgvZy_Yfid00,
            this.dgvZy_Yyzf00});
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvZy.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgvZy.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvZy.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgvZy.Location = new System.Drawing.Point(0, 0);
            this.dgvZy.Name = "dgvZy";
            this.dgvZy.RowHeadersWidth = 20;
            this.dgvZy.RowTemplate.Height = 23;
            this.dgvZy.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvZy.Size = new System.Drawing.Size(443, 76);
            this.dgvZy.TabIndex = 7;
            this.dgvZy.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvZy_CellDoubleClick);
            this.dgvZy.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvZy_CellClick);
            // 
            // dgvZy_Mxid00
            // 
            this.dgvZy_Mxid00.HeaderText = "dgvZy_Mxid00";
            this.dgvZy_Mxid00.Name = "dgvZy_Mxid00";
            this.dgvZy_Mxid00.Visible = false;
            // 
            // dgvZy_select
            // 
            this.dgvZy_select.HeaderText = "";
            this.dgvZy_select.Name = "dgvZy_select";
            this.dgvZy_select.Width = 20;
            // 
            // dgvZy_Ypmc00
            // 
            this.dgvZy_Ypmc00.DataPropertyName = "Ypmc00";
            this.dgvZy_Ypmc00.HeaderText = "药品名称";
            this.dgvZy_Ypmc00.Name = "dgvZy_Ypmc00";
            this.dgvZy_Ypmc00.ReadOnly = true;
            this.dgvZy_Ypmc00.Width = 250;
            // 
            // dgvZy_Jl0000
            // 
            this.dgvZy_Jl0000.DataPropertyName = "Jl0000";
            this.dgvZy_Jl0000.HeaderText = "数量";
            this.dgvZy_Jl0000.Name = "dgvZy_Jl0000";
            this.dgvZy_Jl0000.ReadOnly = true;
            this.dgvZy_Jl0000.Width = 60;
            // 
            // dgvZy_Jldw00
            // 
            this.dgvZy_Jldw00.DataPropertyName = "Jldw00";
            this.dgvZy_Jldw00.HeaderText = "单位";
            this.dgvZy_Jldw00.Name = "dgvZy_Jldw00";
            this.dgvZy_Jldw00.ReadOnly = true;
            this.dgvZy_Jldw00.Width = 60;
            // 
            // dgvZy_Xmyfmc
            // 
            this.dgvZy_Xmyfmc.DataPropertyName = "Xmyfmc";
            this.dgvZy_Xmyfmc.HeaderText = "细目用法";
            this.dgvZy_Xmyfmc.Name = "dgvZy_Xmyfmc";
            this.dgvZy_Xmyfmc.ReadOnly = true;
            this.dgvZy_Xmyfmc.Width = 200;
            // 
            // dgvZy_Ts0000
            // 
            this.dgvZy_Ts0000.DataPropertyName = "Ts0000";
            this.dgvZy_Ts0000.HeaderText = "Ts0000";
            this.dgvZy_Ts0000.Name = "dgvZy_Ts0000";
            this.dgvZy_Ts0000.ReadOnly = true;
            this.dgvZy_Ts0000.Visible = false;
            // 
            // dgvZy_Yfid00
            // 
            this.dgvZy_Yfid00.DataPropertyName = "Yfid00";
            this.dgvZy_Yfid00.HeaderText = "Yfid00";
            this.dgvZy_Yfid00.Name = "dgvZy_Yfid00";
            this.dgvZy_Yfid00.ReadOnly = true;
            this.dgvZy_Yfid00.Visible = false;
            // 
            // dgvZy_Yyzf00
            // 
            this.dgvZy_Yyzf00.DataPropertyName = "Yyzf00";
            this.dgvZy_Yyzf00.HeaderText = "Yyzf00";
            this.dgvZy_Yyzf00.Name = "dgvZy_Yyzf00";
            this.dgvZy_Yyzf00.ReadOnly = true;
            this.dgvZy_Yyzf00.Visible = false;
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.superTabControl1);
            this.panelEx1.DialogResult = System.Windows.Forms.DialogResult.None;
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(142, 100);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Tile;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.panelEx1.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Top | DevComponents.DotNetBar.eBorderSide.Bottom;
            this.panelEx1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.Style.LineAlignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.panelEx1.StyleMouseDown.Alignment = System.Drawing.StringAlignment.Near;
            this.panelEx1.StyleMouseDown.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Tile;
            this.panelEx1.StyleMouseDown.Border = DevComponents.DotNetBar.eBorderType.None;
            this.panelEx1.StyleMouseDown.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.panelEx1.StyleMouseDown.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Top | DevComponents.DotNetBar.eBorderSide.Bottom;
            this.panelEx1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.panelEx1.StyleMouseDown.LineAlignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.StyleMouseDown.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.panelEx1.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Near;
            this.panelEx1.StyleMouseOver.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Tile;
            this.panelEx1.StyleMouseOver.Border = DevComponents.DotNetBar.eBorderType.None;
            this.panelEx1.StyleMouseOver.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.panelEx1.StyleMouseOver.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Top | DevComponents.DotNetBar.eBorderSide.Bottom;
            this.panelEx1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.panelEx1.StyleMouseOver.LineAlignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.StyleMouseOver.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.panelEx1.TabIndex = 9;
            this.panelEx1.Text = "panelEx1";
            this.panelEx1.Visible = false;
            // 
            // panelEx3
            // 
            this.panelEx3.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx3.Controls.Add(this.rbUser);
            this.panelEx3.Controls.Add(this.rbDept);
            this.panelEx3.Controls.Add(this.rbHos);
            this.panelEx3.DialogResult = System.Windows.Forms.DialogResult.None;
            this.panelEx3.Location = new System.Drawing.Point(641, 0);
            this.panelEx3.Name = "panelEx3";
            this.panelEx3.Size = new System.Drawing.Size(151, 25);
            this.panelEx3.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx3.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx3.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx3.Style.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Tile;
            this.panelEx3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx3.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx3.Style.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.panelEx3.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Top | DevComponents.DotNetBar.eBorderSide.Bottom;
            this.panelEx3.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.panelEx3.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx3.Style.GradientAngle = 90;
            this.panelEx3.Style.LineAlignment = System.Drawing.StringAlignment.Center;
            this.panelEx3.Style.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.panelEx3.StyleMouseDown.Alignment = System.Drawing.StringAlignment.Near;
            this.panelEx3.StyleMouseDown.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Tile;
            this.panelEx3.StyleMouseDown.Border = DevComponents.DotNetBar.eBorderType.None;
            this.panelEx3.StyleMouseDown.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.panelEx3.StyleMouseDown.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Top | DevComponents.DotNetBar.eBorderSide.Bottom;
            this.panelEx3.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.panelEx3.StyleMouseDown.LineAlignment = System.Drawing.StringAlignment.Center;
            this.panelEx3.StyleMouseDown.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.panelEx3.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Near;
            this.panelEx3.StyleMouseOver.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Tile;
            this.panelEx3.StyleMouseOver.Border = DevComponents.DotNetBar.eBorderType.None;
            this.panelEx3.StyleMouseOver.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.panelEx3.StyleMouseOver.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Top | DevComponents.DotNetBar.eBorderSide.Bottom;
            this.panelEx3.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.panelEx3.StyleMouseOver.LineAlignment = System.Drawing.StringAlignment.Center;
            this.panelEx3.StyleMouseOver.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.panelEx3.TabIndex = 6;
            this.panelEx3.Visible = false;
            // 
            // rbUser
            // 
            this.rbUser.AutoSize = true;
            this.rbUser.Location = new System.Drawing.Point(4, 3);
            this.rbUser.Name = "rbUser";
            this.rbUser.Size = new System.Drawing.Size(47, 16);
            this.rbUser.TabIndex = 18;
            this.rbUser.Text = "个人";
            this.rbUser.UseVisualStyleBackColor = true;
            this.rbUser.CheckedChanged += new System.EventHandler(this.rbUser_CheckedChanged);
            // 
            // rbDept
            // 
            this.rbDept.AutoSize = true;
            this.rbDept.Location = new System.Drawing.Point(51, 3);
            this.rbDept.Name = "rbDept";
            this.rbDept.Size = new System.Drawing.Size(47, 16);
            this.rbDept.TabIndex = 19;
            this.rbDept.Text = "科室";
            this.rbDept.UseVisualStyleBackColor = true;
            this.rbDept.CheckedChanged += new System.EventHandler(this.rbUser_CheckedChanged);
            // 
            // rbHos
            // 
            this.rbHos.AutoSize = true;
            this.rbHos.Checked = true;
            this.rbHos.Location = new System.Drawing.Point(98, 3);
            this.rbHos.Name = "rbHos";
            this.rbHos.Size = new System.Drawing.Size(47, 16);
            this.rbHos.TabIndex = 20;
            this.rbHos.TabStop = true;
            this.rbHos.Text = "全院";
            this.rbHos.UseVisualStyleBackColor = true;
            this.rbHos.CheckedChanged += new System.EventHandler(this.rbUser_CheckedChanged);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 25);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.splitContainer2);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.dgvXcy);
            this.splitContainer1.Panel2.Controls.Add(this.dgvZl);
            this.splitContainer1.Panel2.Controls.Add(this.panZy);
            this.splitContainer1.Size = new System.Drawing.Size(792, 497);
            this.splitContainer1.SplitterDistance = 243;
            this.splitContainer1.TabIndex = 10;
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.Location = new System.Drawing.Point(0, 0);
            this.splitContainer2.Name = "splitContainer2";
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.Controls.Add(this.panelEx1);
            this.splitContainer2.Panel1Collapsed = true;
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.Controls.Add(this.dgvTemplate_tree);
            this.splitContainer2.Panel2.Controls.Add(this.panelEx4);
            this.splitContainer2.Panel2.Controls.Add(this.panTemplate);
            this.splitContainer2.Size = new System.Drawing.Size(792, 243);
            this.splitContainer2.SplitterDistance = 142;
            this.splitContainer2.TabIndex = 0;
            // 
            // dgvTemplate_tree
            // 
            this.dgvTemplate_tree.AllowUserToAddRows = false;
            this.dgvTemplate_tree.AllowUserToDeleteRows = false;
            this.dgvTemplate_tree.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvTemplate_tree.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle8;
            this.dgvTemplate_tree.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvTemplate_tree.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.tree_Mbid00,
            this.tree_Mbnrbz,
            this.tree_Mbmc00,
            this.tree_Bz0000,
            this.tree_Pysm00,
            this.tree_Wbsm00,
            this.tree_Yxbz00,
            this.tree_Mblbid,
            this.tree_Cjrq00,
            this.tree_Cjsj00,
            this.tree_Czy000,
            this.tree_Zyzjyf});
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvTemplate_tree.DefaultCellStyle = dataGridViewCellStyle9;
            this.dgvTemplate_tree.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvTemplate_tree.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgvTemplate_tree.HighlightSelectedColumnHeaders = false;
            this.dgvTemplate_tree.Location = new System.Drawing.Point(192, 0);
            this.dgvTemplate_tree.Name = "dgvTemplate_tree";
            this.dgvTemplate_tree.ReadOnly = true;
            this.dgvTemplate_tree.RowHeadersWidth = 20;
            this.dgvTemplate_tree.RowTemplate.Height = 23;
            this.dgvTemplate_tree.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvTemplate_tree.Size = new System.Drawing.Size(600, 215);
            this.dgvTemplate_tree.TabIndex = 3;
            this.dgvTemplate_tree.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvTemplate_tree_CellDoubleClick);
            this.dgvTemplate_tree.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvTemplate_tree_CellClick);
            this.dgvTemplate_tree.SelectionChanged += new System.EventHandler(this.dgvTemplate_tree_SelectionChanged);
            // 
            // panelEx4
            // 
            this.panelEx4.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx4.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx4.Controls.Add(this.tvCategory);
            this.panelEx4.DialogResult = System.Windows.Forms.DialogResult.None;
            this.panelEx4.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelEx4.Location = new System.Drawing.Point(0, 0);
            this.panelEx4.Name = "panelEx4";
            this.panelEx4.Size = new System.Drawing.Size(192, 215);
            this.panelEx4.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx4.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx4.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx4.Style.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Tile;
            this.panelEx4.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx4.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx4.Style.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.panelEx4.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Top | DevComponents.DotNetBar.eBorderSide.Bottom;
            this.panelEx4.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.panelEx4.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx4.Style.GradientAngle = 90;
            this.panelEx4.Style.LineAlignment = System.Drawing.StringAlignment.Center;
            this.panelEx4.Style.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.panelEx4.StyleMouseDown.Alignment = System.Drawing.StringAlignment.Near;
            this.panelEx4.StyleMouseDown.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Tile;
            this.panelEx4.StyleMouseDown.Border = DevComponents.DotNetBar.eBorderType.None;
            this.panelEx4.StyleMouseDown.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.panelEx4.StyleMouseDown.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Top | DevComponents.DotNetBar.eBorderSide.Bottom;
            this.panelEx4.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.panelEx4.StyleMouseDown.LineAlignment = System.Drawing.StringAlignment.Center;
            this.panelEx4.StyleMouseDown.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.panelEx4.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Near;
            this.panelEx4.StyleMouseOver.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Tile;
            this.panelEx4.StyleMouseOver.Border = DevComponents.DotNetBar.eBorderType.None;
            this.panelEx4.StyleMouseOver.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.panelEx4.StyleMouseOver.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Top | DevComponents.DotNetBar.eBorderSide.Bottom;
            this.panelEx4.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.panelEx4.StyleMouseOver.LineAlignment = System.Drawing.StringAlignment.Center;
            this.panelEx4.StyleMouseOver.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.panelEx4.TabIndex = 10;
            this.panelEx4.Text = "panelEx4";
            // 
            // panTemplate
            // 
            this.panTemplate.CanvasColor = System.Drawing.SystemColors.Control;
            this.panTemplate.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panTemplate.Controls.Add(this.txtBz0000);
            this.panTemplate.Controls.Add(this.labelX7);
            this.panTemplate.Controls.Add(this.txtWbsm00);
            this.panTemplate.Controls.Add(this.txtPysm00);
            this.panTemplate.Controls.Add(this.labelX6);
            this.panTemplate.Controls.Add(this.labelX5);
            this.panTemplate.Controls.Add(this.txtMbmc00);
            this.panTemplate.Controls.Add(this.labelX1);
            this.panTemplate.Controls.Add(this.cbYxbz00);
            this.panTemplate.DialogResult = System.Windows.Forms.DialogResult.None;
            this.panTemplate.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panTemplate.Location = new System.Drawing.Point(0, 215);
            this.panTemplate.Name = "panTemplate";
            this.panTemplate.Size = new System.Drawing.Size(792, 28);
            this.panTemplate.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panTemplate.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panTemplate.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panTemplate.Style.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Tile;
            this.panTemplate.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panTemplate.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panTemplate.Style.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.panTemplate.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Top | DevComponents.DotNetBar.eBorderSide.Bottom;
            this.panTemplate.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.panTemplate.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panTemplate.Style.GradientAngle = 90;
            this.panTemplate.Style.LineAlignment = System.Drawing.StringAlignment.Center;
            this.panTemplate.Style.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.panTemplate.StyleMouseDown.Alignment = System.Drawing.StringAlignment.Near;
            this.panTemplate.StyleMouseDown.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Tile;
            this.panTemplate.StyleMouseDown.Border = DevComponents.DotNetBar.eBorderType.None;
            this.panTemplate.StyleMouseDown.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.panTemplate.StyleMouseDown.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Top | DevComponents.DotNetBar.eBorderSide.Bottom;
            this.panTemplate.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.panTemplate.StyleMouseDown.LineAlignment = System.Drawing.StringAlignment.Center;
            this.panTemplate.StyleMouseDown.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.panTemplate.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Near;
            this.panTemplate.StyleMouseOver.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Tile;
            this.panTemplate.StyleMouseOver.Border = DevComponents.DotNetBar.eBorderType.None;
            this.panTemplate.StyleMouseOver.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.panTemplate.StyleMouseOver.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Top | DevComponents.DotNetBar.eBorderSide.Bottom;
            this.panTemplate.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.panTemplate.StyleMouseOver.LineAlignment = System.Drawing.StringAlignment.Center;
            this.panTemplate.StyleMouseOver.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.panTemplate.TabIndex = 9;
            // 
            // txtBz0000
            // 
            this.txtBz0000.Border.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtBz0000.Border.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.txtBz0000.Border.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtBz0000.Border.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Stretch;
            this.txtBz0000.Border.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.None;
            this.txtBz0000.Border.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtBz0000.Border.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtBz0000.Border.BorderColorLight2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtBz0000.Border.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtBz0000.Border.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtBz0000.Border.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.None;
            this.txtBz0000.Border.BorderLeftColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtBz0000.Border.BorderRight = DevComponents.DotNetBar.eStyleBorderType.None;
            this.txtBz0000.Border.BorderRightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtBz0000.Border.BorderTop = DevComponents.DotNetBar.eStyleBorderType.None;
            this.txtBz0000.Border.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtBz0000.Border.Class = "TextBoxBorder";
            this.txtBz0000.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtBz0000.Border.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.txtBz0000.Border.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.txtBz0000.Border.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.txtBz0000.Border.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.txtBz0000.Border.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.txtBz0000.Border.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtBz0000.Border.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.txtBz0000.Border.TextShadowColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtBz0000.Border.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.EllipsisCharacter;
            this.txtBz0000.ButtonCustom.Shortcut = DevComponents.DotNetBar.eShortcut.None;
            this.txtBz0000.ButtonCustom2.Shortcut = DevComponents.DotNetBar.eShortcut.None;
            this.txtBz0000.Location = new System.Drawing.Point(469, 4);
            this.txtBz0000.Name = "txtBz0000";
            this.txtBz0000.RenderMode = DevComponents.DotNetBar.eRenderMode.System;
            this.txtBz0000.Size = new System.Drawing.Size(100, 21);
            this.txtBz0000.TabIndex = 12;
            this.txtBz0000.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideOnFocus;
            // 
            // labelX7
            // 
            this.labelX7.BackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX7.BackgroundStyle.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.labelX7.BackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX7.BackgroundStyle.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Stretch;
            this.labelX7.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX7.BackgroundStyle.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX7.BackgroundStyle.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX7.BackgroundStyle.BorderColorLight2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX7.BackgroundStyle.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX7.BackgroundStyle.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX7.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX7.BackgroundStyle.BorderLeftColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX7.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX7.BackgroundStyle.BorderRightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX7.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX7.BackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX7.BackgroundStyle.Class = "";
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX7.BackgroundStyle.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX7.BackgroundStyle.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX7.BackgroundStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX7.BackgroundStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX7.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.labelX7.BackgroundStyle.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX7.BackgroundStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.labelX7.BackgroundStyle.TextShadowColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX7.BackgroundStyle.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.EllipsisCharacter;
            this.labelX7.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Top | DevComponents.DotNetBar.eBorderSide.Bottom;
            this.labelX7.BorderType = DevComponents.DotNetBar.eBorderType.None;
            this.labelX7.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.labelX7.Location = new System.Drawing.Point(436, 5);
            this.labelX7.Name = "labelX7";
            this.labelX7.RenderMode = DevComponents.DotNetBar.eRenderMode.System;
            this.labelX7.Size = new System.Drawing.Size(75, 23);
            this.labelX7.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.labelX7.TabIndex = 16;
            this.labelX7.Text = "备注：";
            this.labelX7.TextAlignment = System.Drawing.StringAlignment.Near;
            this.labelX7.TextLineAlignment = System.Drawing.StringAlignment.Center;
            this.labelX7.TextOrientation = DevComponents.DotNetBar.eOrientation.Horizontal;
            // 
            // txtWbsm00
            // 
            this.txtWbsm00.Border.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtWbsm00.Border.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.txtWbsm00.Border.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtWbsm00.Border.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Stretch;
            this.txtWbsm00.Border.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.None;
            this.txtWbsm00.Border.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtWbsm00.Border.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtWbsm00.Border.BorderColorLight2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtWbsm00.Border.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtWbsm00.Border.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtWbsm00.Border.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.None;
            this.txtWbsm00.Border.BorderLeftColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtWbsm00.Border.BorderRight = DevComponents.DotNetBar.eStyleBorderType.None;
            this.txtWbsm00.Border.BorderRightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtWbsm00.Border.BorderTop = DevComponents.DotNetBar.eStyleBorderType.None;
            this.txtWbsm00.Border.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtWbsm00.Border.Class = "TextBoxBorder";
            this.txtWbsm00.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtWbsm00.Border.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.txtWbsm00.Border.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.txtWbsm00.Border.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.txtWbsm00.Border.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.txtWbsm00.Border.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.txtWbsm00.Border.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtWbsm00.Border.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.txtWbsm00.Border.TextShadowColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtWbsm00.Border.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.EllipsisCharacter;
            this.txtWbsm00.ButtonCustom.Shortcut = DevComponents.DotNetBar.eShortcut.None;
            this.txtWbsm00.ButtonCustom2.Shortcut = DevComponents.DotNetBar.eShortcut.None;
            this.txtWbsm00.Location = new System.Drawing.Point(367, 4);
            this.txtWbsm00.Name = "txtWbsm00";
            this.txtWbsm00.RenderMode = DevComponents.DotNetBar.eRenderMode.System;
            this.txtWbsm00.Size = new System.Drawing.Size(66, 21);
            this.txtWbsm00.TabIndex = 11;
            this.txtWbsm00.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideOnFocus;
            // 
            // txtPysm00
            // 
            this.txtPysm00.Border.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtPysm00.Border.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.txtPysm00.Border.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtPysm00.Border.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Stretch;
            this.txtPysm00.Border.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.None;
            this.txtPysm00.Border.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtPysm00.Border.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtPysm00.Border.BorderColorLight2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtPysm00.Border.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtPysm00.Border.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtPysm00.Border.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.None;
            this.txtPysm00.Border.BorderLeftColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtPysm00.Border.BorderRight = DevComponents.DotNetBar.eStyleBorderType.None;
            this.txtPysm00.Border.BorderRightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtPysm00.Border.BorderTop = DevComponents.DotNetBar.eStyleBorderType.None;
            this.txtPysm00.Border.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtPysm00.Border.Class = "TextBoxBorder";
            this.txtPysm00.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtPysm00.Border.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.txtPysm00.Border.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.txtPysm00.Border.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.txtPysm00.Border.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.txtPysm00.Border.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.txtPysm00.Border.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtPysm00.Border.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.txtPysm00.Border.TextShadowColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtPysm00.Border.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.EllipsisCharacter;
            this.txtPysm00.ButtonCustom.Shortcut = DevComponents.DotNetBar.eShortcut.None;
            this.txtPysm00.ButtonCustom2.Shortcut = DevComponents.DotNetBar.eShortcut.None;
            this.txtPysm00.Location = new System.Drawing.Point(241, 4);
            this.txtPysm00.Name = "txtPysm00";
            this.txtPysm00.RenderMode = DevComponents.DotNetBar.eRenderMode.System;
            this.txtPysm00.Size = new System.Drawing.Size(69, 21);
            this.txtPysm00.TabIndex = 9;
            this.txtPysm00.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideOnFocus;
            // 
            // labelX6
            // 
            this.labelX6.BackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX6.BackgroundStyle.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.labelX6.BackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX6.BackgroundStyle.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Stretch;
            this.labelX6.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX6.BackgroundStyle.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX6.BackgroundStyle.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX6.BackgroundStyle.BorderColorLight2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX6.BackgroundStyle.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX6.BackgroundStyle.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX6.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX6.BackgroundStyle.BorderLeftColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX6.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX6.BackgroundStyle.BorderRightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX6.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX6.BackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX6.BackgroundStyle.Class = "";
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.BackgroundStyle.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX6.BackgroundStyle.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX6.BackgroundStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX6.BackgroundStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX6.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.labelX6.BackgroundStyle.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX6.BackgroundStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.labelX6.BackgroundStyle.TextShadowColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX6.BackgroundStyle.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.EllipsisCharacter;
            this.labelX6.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Top | DevComponents.DotNetBar.eBorderSide.Bottom;
            this.labelX6.BorderType = DevComponents.DotNetBar.eBorderType.None;
            this.labelX6.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.labelX6.Location = new System.Drawing.Point(311, 5);
            this.labelX6.Name = "labelX6";
            this.labelX6.RenderMode = DevComponents.DotNetBar.eRenderMode.System;
            this.labelX6.Size = new System.Drawing.Size(75, 23);
            this.labelX6.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.labelX6.TabIndex = 15;
            this.labelX6.Text = "五笔首码：";
            this.labelX6.TextAlignment = System.Drawing.StringAlignment.Near;
            this.labelX6.TextLineAlignment = System.Drawing.StringAlignment.Center;
            this.labelX6.TextOrientation = DevComponents.DotNetBar.eOrientation.Horizontal;
            // 
            // labelX5
            // 
            this.labelX5.BackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX5.BackgroundStyle.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.labelX5.BackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX5.BackgroundStyle.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Stretch;
            this.labelX5.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX5.BackgroundStyle.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX5.BackgroundStyle.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX5.BackgroundStyle.BorderColorLight2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX5.BackgroundStyle.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX5.BackgroundStyle.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX5.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX5.BackgroundStyle.BorderLeftColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX5.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX5.BackgroundStyle.BorderRightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX5.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX5.BackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX5.BackgroundStyle.Class = "";
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.BackgroundStyle.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX5.BackgroundStyle.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX5.BackgroundStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX5.BackgroundStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX5.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.labelX5.BackgroundStyle.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX5.BackgroundStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.labelX5.BackgroundStyle.TextShadowColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX5.BackgroundStyle.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.EllipsisCharacter;
            this.labelX5.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Top | DevComponents.DotNetBar.eBorderSide.Bottom;
            this.labelX5.BorderType = DevComponents.DotNetBar.eBorderType.None;
            this.labelX5.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.labelX5.Location = new System.Drawing.Point(186, 5);
            this.labelX5.Name = "labelX5";
            this.labelX5.RenderMode = DevComponents.DotNetBar.eRenderMode.System;
            this.labelX5.Size = new System.Drawing.Size(75, 23);
            this.labelX5.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.labelX5.TabIndex = 14;
            this.labelX5.Text = "拼音首码：";
            this.labelX5.TextAlignment = System.Drawing.StringAlignment.Near;
            this.labelX5.TextLineAlignment = System.Drawing.StringAlignment.Center;
            this.labelX5.TextOrientation = DevComponents.DotNetBar.eOrientation.Horizontal;
            // 
            // txtMbmc00
            // 
            this.txtMbmc00.Border.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtMbmc00.Border.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.txtMbmc00.Border.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtMbmc00.Border.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Stretch;
            this.txtMbmc00.Border.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.None;
            this.txtMbmc00.Border.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtMbmc00.Border.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtMbmc00.Border.BorderColorLight2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtMbmc00.Border.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtMbmc00.Border.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtMbmc00.Border.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.None;
            this.txtMbmc00.Border.BorderLeftColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtMbmc00.Border.BorderRight = DevComponents.DotNetBar.eStyleBorderType.None;
            this.txtMbmc00.Border.BorderRightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtMbmc00.Border.BorderTop = DevComponents.DotNetBar.eStyleBorderType.None;
            this.txtMbmc00.Border.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtMbmc00.Border.Class = "TextBoxBorder";
            this.txtMbmc00.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtMbmc00.Border.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.txtMbmc00.Border.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.txtMbmc00.Border.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.txtMbmc00.Border.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.txtMbmc00.Border.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.txtMbmc00.Border.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtMbmc00.Border.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.txtMbmc00.Border.TextShadowColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtMbmc00.Border.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.EllipsisCharacter;
            this.txtMbmc00.ButtonCustom.Shortcut = DevComponents.DotNetBar.eShortcut.None;
            this.txtMbmc00.ButtonCustom2.Shortcut = DevComponents.DotNetBar.eShortcut.None;
            this.txtMbmc00.Location = new System.Drawing.Point(60, 4);
            this.txtMbmc00.Name = "txtMbmc00";
            this.txtMbmc00.RenderMode = DevComponents.DotNetBar.eRenderMode.System;
            this.txtMbmc00.Size = new System.Drawing.Size(124, 21);
            this.txtMbmc00.TabIndex = 8;
            this.txtMbmc00.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideOnFocus;
            this.txtMbmc00.TextChanged += new System.EventHandler(this.txtMbmc00_TextChanged);
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX1.BackgroundStyle.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.labelX1.BackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX1.BackgroundStyle.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Stretch;
            this.labelX1.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX1.BackgroundStyle.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX1.BackgroundStyle.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX1.BackgroundStyle.BorderColorLight2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX1.BackgroundStyle.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX1.BackgroundStyle.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX1.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX1.BackgroundStyle.BorderLeftColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX1.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX1.BackgroundStyle.BorderRightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX1.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX1.BackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.BackgroundStyle.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX1.BackgroundStyle.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX1.BackgroundStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX1.BackgroundStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX1.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.labelX1.BackgroundStyle.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX1.BackgroundStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.labelX1.BackgroundStyle.TextShadowColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX1.BackgroundStyle.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.EllipsisCharacter;
            this.labelX1.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Top | DevComponents.DotNetBar.eBorderSide.Bottom;
            this.labelX1.BorderType = DevComponents.DotNetBar.eBorderType.None;
            this.labelX1.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.labelX1.Location = new System.Drawing.Point(4, 4);
            this.labelX1.Name = "labelX1";
            this.labelX1.RenderMode = DevComponents.DotNetBar.eRenderMode.System;
            this.labelX1.Size = new System.Drawing.Size(75, 23);
            this.labelX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.labelX1.TabIndex = 13;
            this.labelX1.Text = "模板名称：";
            this.labelX1.TextAlignment = System.Drawing.StringAlignment.Near;
            this.labelX1.TextLineAlignment = System.Drawing.StringAlignment.Center;
            this.labelX1.TextOrientation = DevComponents.DotNetBar.eOrientation.Horizontal;
            // 
            // cbYxbz00
            // 
            this.cbYxbz00.DisplayMember = "Text";
            this.cbYxbz00.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbYxbz00.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbYxbz00.FormattingEnabled = true;
            this.cbYxbz00.ItemHeight = 15;
            this.cbYxbz00.Location = new System.Drawing.Point(575, 4);
            this.cbYxbz00.Name = "cbYxbz00";
            this.cbYxbz00.Size = new System.Drawing.Size(100, 21);
            this.cbYxbz00.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cbYxbz00.TabIndex = 10;
            this.cbYxbz00.Visible = false;
            this.cbYxbz00.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideOnFocus;
            // 
            // dgvXcy
            // 
            this.dgvXcy.AllowUserToAddRows = false;
            this.dgvXcy.AllowUserToDeleteRows = false;
            this.dgvXcy.BackgroundColor = System.Drawing.Color.White;
            this.dgvXcy.ColumnHeadersHeight = 40;
            this.dgvXcy.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvXcy.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvXcy_Mxid00,
            this.dgvXcy_select,
            this.dgvXcy_Zb0000,
            this.dgvXcy_Zbbh00,
            this.dgvXcy_Ypmc00,
            this.dgvXcy_Ypgg00,
            this.dgvXcy_Jl0000,
            this.dgvXcy_Jldw00,
            this.dgvXcy_Ypyfmc,
            this.dgvXcy_Pcmc00,
            this.dgvXcy_Yysj00,
            this.dgvXcy_Yysjdw,
            this.dgvXcy_Zsl000,
            this.dgvXcy_Zldw00,
            this.dgvXcy_Yyzf00});
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvXcy.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgvXcy.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgvXcy.Location = new System.Drawing.Point(18, 2);
            this.dgvXcy.Name = "dgvXcy";
            this.dgvXcy.RowHeadersWidth = 20;
            this.dgvXcy.RowTemplate.Height = 23;
            this.dgvXcy.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvXcy.Size = new System.Drawing.Size(555, 98);
            this.dgvXcy.TabIndex = 6;
            this.dgvXcy.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvXcy_CellClick);
            // 
            // dgvXcy_Mxid00
            // 
            this.dgvXcy_Mxid00.DataPropertyName = "Mxid00";
            this.dgvXcy_Mxid00.HeaderText = "Mxid00";
            this.dgvXcy_Mxid00.Name = "dgvXcy_Mxid00";
            this.dgvXcy_Mxid00.Visible = false;
            // 
            // dgvXcy_select
            // 
            this.dgvXcy_select.HeaderText = "";
            this.dgvXcy_select.Name = "dgvXcy_select";
            this.dgvXcy_select.Width = 20;
            // 
            // dgvXcy_Zb0000
            // 
            this.dgvXcy_Zb0000.HeaderText = "组";
            this.dgvXcy_Zb0000.Name = "dgvXcy_Zb0000";
            this.dgvXcy_Zb0000.ReadOnly = true;
            this.dgvXcy_Zb0000.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvXcy_Zb0000.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dgvXcy_Zb0000.Width = 20;
            // 
            // dgvXcy_Zbbh00
            // 
            this.dgvXcy_Zbbh00.DataPropertyName = "Zbbh00";
            this.dgvXcy_Zbbh00.HeaderText = "组";
            this.dgvXcy_Zbbh00.Name = "dgvXcy_Zbbh00";
            this.dgvXcy_Zbbh00.ReadOnly = true;
            this.dgvXcy_Zbbh00.Visible = false;
            this.dgvXcy_Zbbh00.Width = 20;
            // 
            // dgvXcy_Ypmc00
            // 
            this.dgvXcy_Ypmc00.DataPropertyName = "Ypmc00";
            this.dgvXcy_Ypmc00.HeaderText = "药品名称";
            this.dgvXcy_Ypmc00.Name = "dgvXcy_Ypmc00";
            this.dgvXcy_Ypmc00.ReadOnly = true;
            this.dgvXcy_Ypmc00.Width = 270;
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
            this.dgvXcy_Ypyfmc.Width = 120;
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
            // dgvZl
            // 
            this.dgvZl.AllowUserToAddRows = false;
            this.dgvZl.AllowUserToDeleteRows = false;
            this.dgvZl.BackgroundColor = System.Drawing.Color.White;
            this.dgvZl.ColumnHeadersHeight = 40;
            this.dgvZl.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvZl.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvZl_Mxid00,
            this.dgvZl_select,
            this.dgvZl_Clbz00,
            this.dgvZl_Zlxmjc,
            this.dgvZl_Pcmc00,
            this.dgvZl_Mcsl00,
            this.dgvZl_Dw0000,
            this.dgvZl_Ts0000,
            this.dgvZl_Tsdw00,
            this.dgvZl_Bbid00,
            this.dgvZl_Bz0000,
            this.dgvZl_Tzrq00,
            this.dgvZl_Zlxmid,
            this.clm_xmzk00,
            this.dgvZl_Xmje00,
            this.SFSY00});
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvZl.DefaultCellStyle = dataGridViewCellStyle7;
            this.dgvZl.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgvZl.Location = new System.Drawing.Point(17, 182);
            this.dgvZl.Name = "dgvZl";
            this.dgvZl.RowHeadersWidth = 20;
            this.dgvZl.RowTemplate.Height = 23;
            this.dgvZl.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvZl.Size = new System.Drawing.Size(556, 89);
            this.dgvZl.TabIndex = 8;
            this.dgvZl.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvZl_CellDoubleClick);
            this.dgvZl.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvZl_CellClick);
            // 
            // tree_Mbid00
            // 
            this.tree_Mbid00.DataPropertyName = "Mbid00";
            this.tree_Mbid00.HeaderText = "Mbid00";
            this.tree_Mbid00.Name = "tree_Mbid00";
            this.tree_Mbid00.ReadOnly = true;
            this.tree_Mbid00.Visible = false;
            // 
            // tree_Mbnrbz
            // 
            this.tree_Mbnrbz.DataPropertyName = "Mbnrbz";
            this.tree_Mbnrbz.HeaderText = "内容";
            this.tree_Mbnrbz.Name = "tree_Mbnrbz";
            this.tree_Mbnrbz.ReadOnly = true;
            // 
            // tree_Mbmc00
            // 
            this.tree_Mbmc00.DataPropertyName = "Mbmc00";
            this.tree_Mbmc00.HeaderText = "模板名称";
            this.tree_Mbmc00.Name = "tree_Mbmc00";
            this.tree_Mbmc00.ReadOnly = true;
            this.tree_Mbmc00.Width = 250;
            // 
            // tree_Bz0000
            // 
            this.tree_Bz0000.DataPropertyName = "Bz0000";
            this.tree_Bz0000.HeaderText = "备注";
            this.tree_Bz0000.Name = "tree_Bz0000";
            this.tree_Bz0000.ReadOnly = true;
            // 
            // tree_Pysm00
            // 
            this.tree_Pysm00.DataPropertyName = "Pysm00";
            this.tree_Pysm00.HeaderText = "拼音码";
            this.tree_Pysm00.Name = "tree_Pysm00";
            this.tree_Pysm00.ReadOnly = true;
            // 
            // tree_Wbsm00
            // 
            this.tree_Wbsm00.DataPropertyName = "Wbsm00";
            this.tree_Wbsm00.HeaderText = "五笔码";
            this.tree_Wbsm00.Name = "tree_Wbsm00";
            this.tree_Wbsm00.ReadOnly = true;
            // 
            // tree_Yxbz00
            // 
            this.tree_Yxbz00.DataPropertyName = "Yxbz00";
            this.tree_Yxbz00.HeaderText = "有效";
            this.tree_Yxbz00.Name = "tree_Yxbz00";
            this.tree_Yxbz00.ReadOnly = true;
            // 
            // tree_Mblbid
            // 
            this.tree_Mblbid.DataPropertyName = "Mblbid";
            this.tree_Mblbid.HeaderText = "tree_Mblbid";
            this.tree_Mblbid.Name = "tree_Mblbid";
            this.tree_Mblbid.ReadOnly = true;
            this.tree_Mblbid.Visible = false;
            // 
            // tree_Cjrq00
            // 
            this.tree_Cjrq00.DataPropertyName = "Cjrq00";
            this.tree_Cjrq00.HeaderText = "tree_Cjrq00";
            this.tree_Cjrq00.Name = "tree_Cjrq00";
            this.tree_Cjrq00.ReadOnly = true;
            this.tree_Cjrq00.Visible = false;
            // 
            // tree_Cjsj00
            // 
            this.tree_Cjsj00.DataPropertyName = "Cjsj00";
            this.tree_Cjsj00.HeaderText = "tree_Cjsj00";
            this.tree_Cjsj00.Name = "tree_Cjsj00";
            this.tree_Cjsj00.ReadOnly = true;
            this.tree_Cjsj00.Visible = false;
            // 
            // tree_Czy000
            // 
            this.tree_Czy000.DataPropertyName = "Czy000";
            this.tree_Czy000.HeaderText = "tree_Czy000";
            this.tree_Czy000.Name = "tree_Czy000";
            this.tree_Czy000.ReadOnly = true;
            this.tree_Czy000.Visible = false;
            // 
            // tree_Zyzjyf
            // 
            this.tree_Zyzjyf.DataPropertyName = "Zyzjyf";
            this.tree_Zyzjyf.HeaderText = "tree_Zyzjyf";
            this.tree_Zyzjyf.Name = "tree_Zyzjyf";
            this.tree_Zyzjyf.ReadOnly = true;
            this.tree_Zyzjyf.Visible = false;
            // 
            // dgvZl_Mxid00
            // 
            this.dgvZl_Mxid00.HeaderText = "Mxid00";
            this.dgvZl_Mxid00.Name = "dgvZl_Mxid00";
            this.dgvZl_Mxid00.Visible = false;
            // 
            // dgvZl_select
            // 
            this.dgvZl_select.HeaderText = "";
            this.dgvZl_select.Name = "dgvZl_select";
            this.dgvZl_select.Width = 20;
            // 
            // dgvZl_Clbz00
            // 
            this.dgvZl_Clbz00.DataPropertyName = "Clbz00";
            this.dgvZl_Clbz00.HeaderText = "长临";
            this.dgvZl_Clbz00.Name = "dgvZl_Clbz00";
            this.dgvZl_Clbz00.ReadOnly = true;
            this.dgvZl_Clbz00.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvZl_Clbz00.Width = 20;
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
            this.dgvZl_Mcsl00.DataPropertyName = "Mcsl00";
            this.dgvZl_Mcsl00.HeaderText = "数量";
            this.dgvZl_Mcsl00.Name = "dgvZl_Mcsl00";
            this.dgvZl_Mcsl00.ReadOnly = true;
            this.dgvZl_Mcsl00.Width = 60;
            // 
            // dgvZl_Dw0000
            // 
            this.dgvZl_Dw0000.DataPropertyName = "Dw0000";
            this.dgvZl_Dw0000.HeaderText = "单位";
            this.dgvZl_Dw0000.Name = "dgvZl_Dw0000";
            this.dgvZl_Dw0000.ReadOnly = true;
            this.dgvZl_Dw0000.Width = 60;
            // 
            // dgvZl_Ts0000
            // 
            this.dgvZl_Ts0000.DataPropertyName = "Ts0000";
            this.dgvZl_Ts0000.HeaderText = "数量";
            this.dgvZl_Ts0000.Name = "dgvZl_Ts0000";
            this.dgvZl_Ts0000.ReadOnly = true;
            this.dgvZl_Ts0000.Width = 60;
            // 
            // dgvZl_Tsdw00
            // 
            this.dgvZl_Tsdw00.DataPropertyName = "Tsdw00";
            this.dgvZl_Tsdw00.HeaderText = "单位";
            this.dgvZl_Tsdw00.Name = "dgvZl_Tsdw00";
            this.dgvZl_Tsdw00.ReadOnly = true;
            this.dgvZl_Tsdw00.Width = 60;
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
            this.dgvZl_Bz0000.DataPropertyName = "Bz0000";
            this.dgvZl_Bz0000.HeaderText = "备注";
            this.dgvZl_Bz0000.Name = "dgvZl_Bz0000";
            this.dgvZl_Bz0000.ReadOnly = true;
            // 
            // dgvZl_Tzrq00
            // 
            this.dgvZl_Tzrq00.DataPropertyName = "Tzrq00";
            this.dgvZl_Tzrq00.HeaderText = "Tzrq00";
            this.dgvZl_Tzrq00.Name = "dgvZl_Tzrq00";
            this.dgvZl_Tzrq00.ReadOnly = true;
            this.dgvZl_Tzrq00.Visible = false;
            // 
            // dgvZl_Zlxmid
            // 
            this.dgvZl_Zlxmid.DataPropertyName = "Zlxmid";
            this.dgvZl_Zlxmid.HeaderText = "Zlxmid";
            this.dgvZl_Zlxmid.Name = "dgvZl_Zlxmid";
            // 
            // clm_xmzk00
            // 
            this.clm_xmzk00.HeaderText = "项目折扣";
            this.clm_xmzk00.Name = "clm_xmzk00";
            this.clm_xmzk00.Visible = false;
            // 
            // dgvZl_Xmje00
            // 
            this.dgvZl_Xmje00.DataPropertyName = "XMJE00";
            this.dgvZl_Xmje00.HeaderText = "项目金额";
            this.dgvZl_Xmje00.Name = "dgvZl_Xmje00";
            // 
            // SFSY00
            // 
            this.SFSY00.HeaderText = "是否使用";
            this.SFSY00.Name = "SFSY00";
            this.SFSY00.Width = 80;
            // 
            // FrmDiscountPackageQuote
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 522);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.panelEx3);
            this.Controls.Add(this.toolStrip1);
            this.KeyPreview = true;
            this.Name = "FrmDiscountPackageQuote";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "处方模板引用";
            this.Load += new System.EventHandler(this.FrmDiscountPackageQuote_Load);
            this.Shown += new System.EventHandler(this.FrmDiscountPackageQuote_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmDiscountPackageQuote_KeyUp);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.superTabControl1)).EndInit();
            this.superTabControl1.ResumeLayout(false);
            this.superTabControlPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvTemplate_grid)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.panelEx2.ResumeLayout(false);
            this.panZy.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvZy)).EndInit();
            this.panelEx1.ResumeLayout(false);
            this.panelEx3.ResumeLayout(false);
            this.panelEx3.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvTemplate_tree)).EndInit();
            this.panelEx4.ResumeLayout(false);
            this.panTemplate.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvXcy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvZl)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
