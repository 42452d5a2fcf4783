namespace Com.Obvivio.OutpatientEMR.PrescriptionTemplateManager
{
    public partial class CtrlPrescriptionTemplateManager : PubSystem.ResidentControl.ResidentControl
    {
       
        #region 组件设计器生成的代码

        /// <summary>
        /// 组件设计器生成的代码
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CtrlPrescriptionTemplateManager));
            Medical.Control.DictionarySelector.SelectSettingEntity selectSettingEntity1 = new Medical.Control.DictionarySelector.SelectSettingEntity();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.buttonItem4 = new DevComponents.DotNetBar.ButtonItem();
            this.bar1 = new DevComponents.DotNetBar.Bar();
            this.btnAdd = new DevComponents.DotNetBar.ButtonItem();
            this.btnDelete = new DevComponents.DotNetBar.ButtonItem();
            this.btnModify = new DevComponents.DotNetBar.ButtonItem();
            this.btnRefesh = new DevComponents.DotNetBar.ButtonItem();
            this.btnSave = new DevComponents.DotNetBar.ButtonItem();
            this.btnCanal = new DevComponents.DotNetBar.ButtonItem();
            this.btnExit = new DevComponents.DotNetBar.ButtonItem();
            this.btn_UP = new DevComponents.DotNetBar.ButtonItem();
            this.btn_Down = new DevComponents.DotNetBar.ButtonItem();
            this.btn_ImportTemplete = new DevComponents.DotNetBar.ButtonItem();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.selJb = new Medical.Control.DictionarySelector.SelectBox();
            this.tvCategory = new System.Windows.Forms.TreeView();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.新建分类ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.修改分类ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.删除分类ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.新建顶级分类ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dgvTemplate = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.btnZktz = new DevComponents.DotNetBar.ButtonX();
            this.txtZkl = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.btnTcxmSave = new DevComponents.DotNetBar.ButtonX();
            this.lblTcxx = new DevComponents.DotNetBar.LabelX();
            this.selTcxm = new Medical.Control.DictionarySelector.SelectBox();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.panTemplate = new DevComponents.DotNetBar.PanelEx();
            this.txtBz0000 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.cbYxbz00 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.txtWbsm00 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtPysm00 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtMbmc00 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.dataGridViewX1 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn15 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn21 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn22 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn23 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.superTabControl1 = new DevComponents.DotNetBar.SuperTabControl();
            this.superTabControlPanel3 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.selXmyf = new Medical.Control.DictionarySelector.SelectBox();
            this.selZy = new Medical.Control.DictionarySelector.SelectBox();
            this.dgvZy = new Com.Obvivio.PubSystem.Common.Controls.DataGridView.DataGridViewNew();
            this.dgvZy_Mxid00_1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvZy_Ypmc00_1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvZy_Jl0000_1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvZy_Jldw00_1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvZy_Xmyfmc_1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvZy_Zffsbz_1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dgvZy_Mxid00_2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvZy_Ypmc00_2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvZy_Jl0000_2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvZy_Jldw00_2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvZy_Xmyfmc_2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvZy_Zffsbz_2 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dgvZy_Mxid00_3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvZy_Ypmc00_3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvZy_Jl0000_3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvZy_Jldw00_3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvZy_Xmyfmc_3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvZy_Zffsbz_3 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.cmbFs = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX12 = new DevComponents.DotNetBar.LabelX();
            this.txtXdfkc = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblXdfkc = new DevComponents.DotNetBar.LabelX();
            this.ckbXDF = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.txtTs = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtZf = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.cbCyzjyf = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.superTabItem3 = new DevComponents.DotNetBar.SuperTabItem();
            this.superTabControlPanel1 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.selZf = new Medical.Control.DictionarySelector.SelectBox();
            this.selPc = new Medical.Control.DictionarySelector.SelectBox();
            this.selYf = new Medical.Control.DictionarySelector.SelectBox();
            this.selYpmc = new Medical.Control.DictionarySelector.SelectBox();
            this.dgvXcy = new Com.Obvivio.PubSystem.Common.Controls.DataGridView.DataGridViewNew();
            this.dgvXcy_Mxid00 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvXcy_Zb0000 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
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
            this.dgvXcy_Ypnm00 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvXcy_Yfid00 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvXcy_Pcid00 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvXcy_Zqcs00 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvXcy_M2j000 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvXcy_F2j000 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvXcy_Zhl000 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvXcy_Plxh00 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.superTabItem1 = new DevComponents.DotNetBar.SuperTabItem();
            this.superTabControlPanel2 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.selBw = new Medical.Control.DictionarySelector.SelectBox();
            this.selSfxm = new Medical.Control.DictionarySelector.SelectBox();
            this.selZlpc = new Medical.Control.DictionarySelector.SelectBox();
            this.selZl = new Medical.Control.DictionarySelector.SelectBox();
            this.dgvZl = new Com.Obvivio.PubSystem.Common.Controls.DataGridView.DataGridViewNew();
            this.dgvZl_Mxid00 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvZl_Clbz00 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dgvZl_Zlsfbz = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dgvZl_Zlxmjc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvZl_Pcmc00 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvZl_Mcsl00 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvZl_Dw0000 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clm_xmzk00 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dgvZl_Ts0000 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvZl_Tsdw00 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvZl_Sfje00 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvZl_Bbid00 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dgvZl_Bz0000 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvZl_Zlxmid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvZl_Pcid00 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvZl_Plxh00 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvZl_Zkl000 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvZl_Xmjm00 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvZl_Xmje00 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvZl_Yzlb00 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvZl_Zffsbz = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.BWMC00 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panelEx3 = new DevComponents.DotNetBar.PanelEx();
            this.ckbSdsr = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.superTabItem2 = new DevComponents.DotNetBar.SuperTabItem();
            this.superTabControlPanel4 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.selTsbz = new Medical.Control.DictionarySelector.SelectBox();
            this.dgvBz = new Com.Obvivio.PubSystem.Common.Controls.DataGridView.DataGridViewNew();
            this.BH0000 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BZMC00 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PYSM00 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.WBSM00 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.superTabItem4 = new DevComponents.DotNetBar.SuperTabItem();
            this.dgvTemplate_Mbid00 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvTemplate_Mbnrbz = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvTemplate_Mbmc00 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvTemplate_Bz0000 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvTemplate_Pysm00 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvTemplate_Wbsm00 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvTemplate_Yxbz00 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvTemplate_Plxh00 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvTemplate_Zyzjyf = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvTemplate_Mbje00 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvTemplate_GLBZID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvTemplate_GLBZMC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.XDFKC0 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DJFS00 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DJFSMC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTemplate)).BeginInit();
            this.panelEx1.SuspendLayout();
            this.panTemplate.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewX1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.superTabControl1)).BeginInit();
            this.superTabControl1.SuspendLayout();
            this.superTabControlPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvZy)).BeginInit();
            this.panelEx2.SuspendLayout();
            this.superTabControlPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvXcy)).BeginInit();
            this.superTabControlPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvZl)).BeginInit();
            this.panelEx3.SuspendLayout();
            this.superTabControlPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBz)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonItem4
            // 
            this.buttonItem4.AccessibleRole = System.Windows.Forms.AccessibleRole.Default;
            this.buttonItem4.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem4.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonItem4.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.None;
            this.buttonItem4.ImageListSizeSelection = ((DevComponents.DotNetBar.eButtonImageListSelection)(-1));
            this.buttonItem4.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.buttonItem4.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
            this.buttonItem4.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.buttonItem4.Name = "buttonItem4";
            this.buttonItem4.PersonalizedMenus = DevComponents.DotNetBar.ePersonalizedMenus.None;
            this.buttonItem4.PopupAnimation = DevComponents.DotNetBar.ePopupAnimation.SlideUp;
            this.buttonItem4.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.buttonItem4.PopupType = DevComponents.DotNetBar.ePopupType.Menu;
            this.buttonItem4.Text = "buttonItem1";
            // 
            // bar1
            // 
            this.bar1.AntiAlias = true;
            this.bar1.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Tile;
            this.bar1.BarType = DevComponents.DotNetBar.eBarType.ToolBar;
            this.bar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.bar1.DockedBorderStyle = DevComponents.DotNetBar.eBorderType.None;
            this.bar1.DockOrientation = DevComponents.DotNetBar.eOrientation.Horizontal;
            this.bar1.DockTabAlignment = DevComponents.DotNetBar.eTabStripAlignment.Bottom;
            this.bar1.GrabHandleStyle = DevComponents.DotNetBar.eGrabHandleStyle.Default;
            this.bar1.ImageSize = DevComponents.DotNetBar.eBarImageSize.Default;
            this.bar1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnAdd,
            this.btnDelete,
            this.btnModify,
            this.btnRefesh,
            this.btnSave,
            this.btnCanal,
            this.btnExit,
            this.btn_UP,
            this.btn_Down,
            this.btn_ImportTemplete});
            this.bar1.LayoutType = DevComponents.DotNetBar.eLayoutType.DockContainer;
            this.bar1.Location = new System.Drawing.Point(0, 0);
            this.bar1.Name = "bar1";
            this.bar1.PopupAnimation = DevComponents.DotNetBar.ePopupAnimation.SlideUp;
            this.bar1.RenderMode = DevComponents.DotNetBar.eRenderMode.System;
            this.bar1.Size = new System.Drawing.Size(1029, 26);
            this.bar1.Stretch = true;
            this.bar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.bar1.TabIndex = 0;
            this.bar1.TabStop = false;
            this.bar1.Text = "bar1";
            // 
            // btnAdd
            // 
            this.btnAdd.AccessibleRole = System.Windows.Forms.AccessibleRole.Default;
            this.btnAdd.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnAdd.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnAdd.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.None;
            this.btnAdd.Image = ((System.Drawing.Image)(resources.GetObject("btnAdd.Image")));
            this.btnAdd.ImageListSizeSelection = ((DevComponents.DotNetBar.eButtonImageListSelection)(-1));
            this.btnAdd.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.btnAdd.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
            this.btnAdd.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.PersonalizedMenus = DevComponents.DotNetBar.ePersonalizedMenus.None;
            this.btnAdd.PopupAnimation = DevComponents.DotNetBar.ePopupAnimation.SlideUp;
            this.btnAdd.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.btnAdd.PopupType = DevComponents.DotNetBar.ePopupType.Menu;
            this.btnAdd.Text = "增加";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.AccessibleRole = System.Windows.Forms.AccessibleRole.Default;
            this.btnDelete.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnDelete.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnDelete.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.None;
            this.btnDelete.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete.Image")));
            this.btnDelete.ImageListSizeSelection = ((DevComponents.DotNetBar.eButtonImageListSelection)(-1));
            this.btnDelete.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.btnDelete.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
            this.btnDelete.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.PersonalizedMenus = DevComponents.DotNetBar.ePersonalizedMenus.None;
            this.btnDelete.PopupAnimation = DevComponents.DotNetBar.ePopupAnimation.SlideUp;
            this.btnDelete.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.btnDelete.PopupType = DevComponents.DotNetBar.ePopupType.Menu;
            this.btnDelete.Text = "删除";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnModify
            // 
            this.btnModify.AccessibleRole = System.Windows.Forms.AccessibleRole.Default;
            this.btnModify.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnModify.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnModify.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.None;
            this.btnModify.Image = ((System.Drawing.Image)(resources.GetObject("btnModify.Image")));
            this.btnModify.ImageListSizeSelection = ((DevComponents.DotNetBar.eButtonImageListSelection)(-1));
            this.btnModify.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.btnModify.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
            this.btnModify.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.btnModify.Name = "btnModify";
            this.btnModify.PersonalizedMenus = DevComponents.DotNetBar.ePersonalizedMenus.None;
            this.btnModify.PopupAnimation = DevComponents.DotNetBar.ePopupAnimation.SlideUp;
            this.btnModify.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.btnModify.PopupType = DevComponents.DotNetBar.ePopupType.Menu;
            this.btnModify.Text = "修改";
            this.btnModify.Click += new System.EventHandler(this.btnModify_Click);
            // 
            // btnRefesh
            // 
            this.btnRefesh.AccessibleRole = System.Windows.Forms.AccessibleRole.Default;
            this.btnRefesh.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnRefesh.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnRefesh.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.None;
            this.btnRefesh.Image = ((System.Drawing.Image)(resources.GetObject("btnRefesh.Image")));
            this.btnRefesh.ImageListSizeSelection = ((DevComponents.DotNetBar.eButtonImageListSelection)(-1));
            this.btnRefesh.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.btnRefesh.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
            this.btnRefesh.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.btnRefesh.Name = "btnRefesh";
            this.btnRefesh.PersonalizedMenus = DevComponents.DotNetBar.ePersonalizedMenus.None;
            this.btnRefesh.PopupAnimation = DevComponents.DotNetBar.ePopupAnimation.SlideUp;
            this.btnRefesh.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.btnRefesh.PopupType = DevComponents.DotNetBar.ePopupType.Menu;
            this.btnRefesh.Text = "刷新";
            this.btnRefesh.Click += new System.EventHandler(this.btnRefesh_Click);
            // 
            // btnSave
            // 
            this.btnSave.AccessibleRole = System.Windows.Forms.AccessibleRole.Default;
            this.btnSave.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnSave.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnSave.Enabled = false;
            this.btnSave.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.None;
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.ImageListSizeSelection = ((DevComponents.DotNetBar.eButtonImageListSelection)(-1));
            this.btnSave.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.btnSave.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
            this.btnSave.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.btnSave.Name = "btnSave";
            this.btnSave.PersonalizedMenus = DevComponents.DotNetBar.ePersonalizedMenus.None;
            this.btnSave.PopupAnimation = DevComponents.DotNetBar.ePopupAnimation.SlideUp;
            this.btnSave.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.btnSave.PopupType = DevComponents.DotNetBar.ePopupType.Menu;
            this.btnSave.Text = "保存";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCanal
            // 
            this.btnCanal.AccessibleRole = System.Windows.Forms.AccessibleRole.Default;
            this.btnCanal.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnCanal.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnCanal.Enabled = false;
            this.btnCanal.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.None;
            this.btnCanal.Image = ((System.Drawing.Image)(resources.GetObject("btnCanal.Image")));
            this.btnCanal.ImageListSizeSelection = ((DevComponents.DotNetBar.eButtonImageListSelection)(-1));
            this.btnCanal.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.btnCanal.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
            this.btnCanal.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.btnCanal.Name = "btnCanal";
            this.btnCanal.PersonalizedMenus = DevComponents.DotNetBar.ePersonalizedMenus.None;
            this.btnCanal.PopupAnimation = DevComponents.DotNetBar.ePopupAnimation.SlideUp;
            this.btnCanal.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.btnCanal.PopupType = DevComponents.DotNetBar.ePopupType.Menu;
            this.btnCanal.Text = "取消";
            this.btnCanal.Click += new System.EventHandler(this.btnCanal_Click);
            // 
            // btnExit
            // 
            this.btnExit.AccessibleRole = System.Windows.Forms.AccessibleRole.Default;
            this.btnExit.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnExit.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnExit.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.None;
            this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.ImageListSizeSelection = ((DevComponents.DotNetBar.eButtonImageListSelection)(-1));
            this.btnExit.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.btnExit.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
            this.btnExit.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.btnExit.Name = "btnExit";
            this.btnExit.PersonalizedMenus = DevComponents.DotNetBar.ePersonalizedMenus.None;
            this.btnExit.PopupAnimation = DevComponents.DotNetBar.ePopupAnimation.SlideUp;
            this.btnExit.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.btnExit.PopupType = DevComponents.DotNetBar.ePopupType.Menu;
            this.btnExit.Text = "退出";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btn_UP
            // 
            this.btn_UP.AccessibleRole = System.Windows.Forms.AccessibleRole.Default;
            this.btn_UP.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btn_UP.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_UP.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.None;
            this.btn_UP.Image = ((System.Drawing.Image)(resources.GetObject("btn_UP.Image")));
            this.btn_UP.ImageListSizeSelection = ((DevComponents.DotNetBar.eButtonImageListSelection)(-1));
            this.btn_UP.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.btn_UP.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
            this.btn_UP.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.btn_UP.Name = "btn_UP";
            this.btn_UP.PersonalizedMenus = DevComponents.DotNetBar.ePersonalizedMenus.None;
            this.btn_UP.PopupAnimation = DevComponents.DotNetBar.ePopupAnimation.SlideUp;
            this.btn_UP.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.btn_UP.PopupType = DevComponents.DotNetBar.ePopupType.Menu;
            this.btn_UP.Text = "上移";
            this.btn_UP.Click += new System.EventHandler(this.btn_UP_Click);
            // 
            // btn_Down
            // 
            this.btn_Down.AccessibleRole = System.Windows.Forms.AccessibleRole.Default;
            this.btn_Down.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btn_Down.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_Down.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.None;
            this.btn_Down.Image = ((System.Drawing.Image)(resources.GetObject("btn_Down.Image")));
            this.btn_Down.ImageListSizeSelection = ((DevComponents.DotNetBar.eButtonImageListSelection)(-1));
            this.btn_Down.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.btn_Down.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
            this.btn_Down.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.btn_Down.Name = "btn_Down";
            this.btn_Down.PersonalizedMenus = DevComponents.DotNetBar.ePersonalizedMenus.None;
            this.btn_Down.PopupAnimation = DevComponents.DotNetBar.ePopupAnimation.SlideUp;
            this.btn_Down.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.btn_Down.PopupType = DevComponents.DotNetBar.ePopupType.Menu;
            this.btn_Down.Text = "下移";
            this.btn_Down.Click += new System.EventHandler(this.btn_Down_Click);
            // 
            // btn_ImportTemplete
            // 
            this.btn_ImportTemplete.AccessibleRole = System.Windows.Forms.AccessibleRole.Default;
            this.btn_ImportTemplete.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btn_ImportTemplete.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_ImportTemplete.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.None;
            this.btn_ImportTemplete.Image = global::Com.Obvivio.OutpatientEMR.PrescriptionTemplateManager.Properties.Resources.import;
            this.btn_ImportTemplete.ImageListSizeSelection = ((DevComponents.DotNetBar.eButtonImageListSelection)(-1));
            this.btn_ImportTemplete.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.btn_ImportTemplete.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
            this.btn_ImportTemplete.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.btn_ImportTemplete.Name = "btn_ImportTemplete";
            this.btn_ImportTemplete.PersonalizedMenus = DevComponents.DotNetBar.ePersonalizedMenus.None;
            this.btn_ImportTemplete.PopupAnimation = DevComponents.DotNetBar.ePopupAnimation.SlideUp;
            this.btn_ImportTemplete.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.btn_ImportTemplete.PopupType = DevComponents.DotNetBar.ePopupType.Menu;
            this.btn_ImportTemplete.Text = "导入模板";
            this.btn_ImportTemplete.Visible = false;
            this.btn_ImportTemplete.Click += new System.EventHandler(this.btn_ImportTemplete_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 26);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.splitContainer2);
            this.splitContainer1.Panel1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.superTabControl1);
            this.splitContainer1.Panel2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.splitContainer1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.splitContainer1.Size = new System.Drawing.Size(1029, 694);
            this.splitContainer1.SplitterDistance = 485;
            this.splitContainer1.TabIndex = 9;
            // 
            // splitContainer2
            // 
            this.splitContainer2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.Location = new System.Drawing.Point(0, 0);
            this.splitContainer2.Name = "splitContainer2";
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.Controls.Add(this.selJb);
            this.splitContainer2.Panel1.Controls.Add(this.tvCategory);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.Controls.Add(this.dgvTemplate);
            this.splitContainer2.Panel2.Controls.Add(this.panelEx1);
            this.splitContainer2.Panel2.Controls.Add(this.panTemplate);
            this.splitContainer2.Size = new System.Drawing.Size(1029, 485);
            this.splitContainer2.SplitterDistance = 245;
            this.splitContainer2.TabIndex = 0;
            // 
            // selJb
            // 
            this.selJb.GlobalDataSet = null;
            this.selJb.Location = new System.Drawing.Point(61, 20);
            this.selJb.Name = "selJb";
            this.selJb.ReturnObject = null;
            selectSettingEntity1.BlnTree = false;
            selectSettingEntity1.BlobField = "";
            selectSettingEntity1.ColorField = "";
            selectSettingEntity1.CTableName = "";
            selectSettingEntity1.Displayname = "";
            selectSettingEntity1.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity1.FieldList"))));
            selectSettingEntity1.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity1.FieldList1"))));
            selectSettingEntity1.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity1.FieldList2"))));
            selectSettingEntity1.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity1.FieldList3"))));
            selectSettingEntity1.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity1.FieldList4"))));
            selectSettingEntity1.GlobalDataSet = null;
            selectSettingEntity1.Id = 0;
            selectSettingEntity1.IdField = "";
            selectSettingEntity1.KeepConn = false;
            selectSettingEntity1.Name = null;
            selectSettingEntity1.NameField = "JBMC00";
            selectSettingEntity1.OrderClause = "PXH000,PYSM00";
            selectSettingEntity1.PageCount = null;
            selectSettingEntity1.PageFlag = false;
            selectSettingEntity1.Remark = null;
            selectSettingEntity1.SelectFieldList.Add(((Medical.Control.DictionarySelector.SelectFieldEntity)(resources.GetObject("selectSettingEntity1.SelectFieldList"))));
            selectSettingEntity1.SelectFieldList.Add(((Medical.Control.DictionarySelector.SelectFieldEntity)(resources.GetObject("selectSettingEntity1.SelectFieldList1"))));
            selectSettingEntity1.SelectFieldList.Add(((Medical.Control.DictionarySelector.SelectFieldEntity)(resources.GetObject("selectSettingEntity1.SelectFieldList2"))));
            selectSettingEntity1.SelectFieldList.Add(((Medical.Control.DictionarySelector.SelectFieldEntity)(resources.GetObject("selectSettingEntity1.SelectFieldList3"))));
            selectSettingEntity1.SelectMatch = Medical.Control.DictionarySelector.SelectMatch.In;
            selectSettingEntity1.SelectorSize = new System.Drawing.Size(412, 298);
            selectSettingEntity1.SmallForm = false;
            selectSettingEntity1.SortNumber = 0;
            selectSettingEntity1.TableName = "vw_ys_jbzdzd";
            selectSettingEntity1.Top = "";
            selectSettingEntity1.TreeCTableName = null;
            selectSettingEntity1.TreeLevelChildField = null;
            selectSettingEntity1.TreeLevelField = null;
            selectSettingEntity1.TreeLevelNumber = 0;
            selectSettingEntity1.TreeLevelParentField = null;
            selectSettingEntity1.TreeLevelType = null;
            selectSettingEntity1.TreeMatchField = null;
            selectSettingEntity1.TreeMatchFieldType = null;
            selectSettingEntity1.TreeMatchType = null;
            selectSettingEntity1.TreeNameField = null;
            selectSettingEntity1.TreeOrderClause = null;
            selectSettingEntity1.TreeTableName = null;
            selectSettingEntity1.TreeValueField = null;
            selectSettingEntity1.TreeWhereClause = null;
            selectSettingEntity1.WhereClause = "";
            this.selJb.Setting = selectSettingEntity1;
            this.selJb.Size = new System.Drawing.Size(100, 21);
            this.selJb.TabIndex = 2;
            this.selJb.Visible = false;
            this.selJb.OnValueChanged += new System.EventHandler(this.selJb_OnValueChanged);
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
            this.tvCategory.Size = new System.Drawing.Size(241, 481);
            this.tvCategory.TabIndex = 1;
            this.tvCategory.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Control_MouseClick);
            this.tvCategory.AfterLabelEdit += new System.Windows.Forms.NodeLabelEditEventHandler(this.tvCategory_AfterLabelEdit);
            this.tvCategory.DragDrop += new System.Windows.Forms.DragEventHandler(this.tvCategory_DragDrop);
            this.tvCategory.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvCategory_AfterSelect);
            this.tvCategory.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tvCategory_MouseDown);
            this.tvCategory.DragEnter += new System.Windows.Forms.DragEventHandler(this.tvCategory_DragEnter);
            this.tvCategory.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.tvCategory_NodeMouseClick);
            this.tvCategory.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tvCategory_KeyDown);
            this.tvCategory.AfterExpand += new System.Windows.Forms.TreeViewEventHandler(this.tvCategory_AfterExpand);
            this.tvCategory.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.tvCategory_ItemDrag);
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
            // dgvTemplate
            // 
            this.dgvTemplate.AllowUserToAddRows = false;
            this.dgvTemplate.AllowUserToDeleteRows = false;
            this.dgvTemplate.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvTemplate.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvTemplate.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvTemplate.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvTemplate_Mbid00,
            this.dgvTemplate_Mbnrbz,
            this.dgvTemplate_Mbmc00,
            this.dgvTemplate_Bz0000,
            this.dgvTemplate_Pysm00,
            this.dgvTemplate_Wbsm00,
            this.dgvTemplate_Yxbz00,
            this.dgvTemplate_Plxh00,
            this.dgvTemplate_Zyzjyf,
            this.dgvTemplate_Mbje00,
            this.dgvTemplate_GLBZID,
            this.dgvTemplate_GLBZMC,
            this.XDFKC0,
            this.DJFS00,
            this.DJFSMC});
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvTemplate.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgvTemplate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvTemplate.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgvTemplate.HighlightSelectedColumnHeaders = false;
            this.dgvTemplate.Location = new System.Drawing.Point(0, 33);
            this.dgvTemplate.MultiSelect = false;
            this.dgvTemplate.Name = "dgvTemplate";
            this.dgvTemplate.ReadOnly = true;
            this.dgvTemplate.RowHeadersWidth = 20;
            this.dgvTemplate.RowTemplate.Height = 23;
            this.dgvTemplate.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvTemplate.Size = new System.Drawing.Size(776, 407);
            this.dgvTemplate.TabIndex = 0;
            this.dgvTemplate.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Control_MouseClick);
            this.dgvTemplate.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvTemplate_CellClick);
            this.dgvTemplate.SelectionChanged += new System.EventHandler(this.dgvTemplate_SelectionChanged);
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx1.Controls.Add(this.btnZktz);
            this.panelEx1.Controls.Add(this.txtZkl);
            this.panelEx1.Controls.Add(this.labelX5);
            this.panelEx1.Controls.Add(this.btnTcxmSave);
            this.panelEx1.Controls.Add(this.lblTcxx);
            this.panelEx1.Controls.Add(this.selTcxm);
            this.panelEx1.Controls.Add(this.labelX1);
            this.panelEx1.DialogResult = System.Windows.Forms.DialogResult.None;
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(776, 33);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Tile;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.panelEx1.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)((((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) | DevComponents.DotNetBar.eBorderSide.Top) | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.panelEx1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.Style.LineAlignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.panelEx1.StyleMouseDown.Alignment = System.Drawing.StringAlignment.Near;
            this.panelEx1.StyleMouseDown.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Tile;
            this.panelEx1.StyleMouseDown.Border = DevComponents.DotNetBar.eBorderType.None;
            this.panelEx1.StyleMouseDown.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.panelEx1.StyleMouseDown.BorderSide = ((DevComponents.DotNetBar.eBorderSide)((((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) | DevComponents.DotNetBar.eBorderSide.Top) | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.panelEx1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.panelEx1.StyleMouseDown.LineAlignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.StyleMouseDown.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.panelEx1.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Near;
            this.panelEx1.StyleMouseOver.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Tile;
            this.panelEx1.StyleMouseOver.Border = DevComponents.DotNetBar.eBorderType.None;
            this.panelEx1.StyleMouseOver.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.panelEx1.StyleMouseOver.BorderSide = ((DevComponents.DotNetBar.eBorderSide)((((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) | DevComponents.DotNetBar.eBorderSide.Top) | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.panelEx1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.panelEx1.StyleMouseOver.LineAlignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.StyleMouseOver.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.panelEx1.TabIndex = 3;
            // 
            // btnZktz
            // 
            this.btnZktz.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnZktz.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.btnZktz.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnZktz.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnZktz.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.None;
            this.btnZktz.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.btnZktz.Location = new System.Drawing.Point(413, 4);
            this.btnZktz.Name = "btnZktz";
            this.btnZktz.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.btnZktz.RenderMode = DevComponents.DotNetBar.eRenderMode.System;
            this.btnZktz.Size = new System.Drawing.Size(39, 23);
            this.btnZktz.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btnZktz.TabIndex = 6;
            this.btnZktz.Text = "调 整";
            this.btnZktz.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Center;
            this.btnZktz.Click += new System.EventHandler(this.btnZktz_Click);
            // 
            // txtZkl
            // 
            // 
            // 
            // 
            this.txtZkl.Border.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtZkl.Border.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.txtZkl.Border.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtZkl.Border.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.TopLeft;
            this.txtZkl.Border.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.None;
            this.txtZkl.Border.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtZkl.Border.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtZkl.Border.BorderColorLight2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtZkl.Border.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtZkl.Border.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtZkl.Border.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.None;
            this.txtZkl.Border.BorderLeftColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtZkl.Border.BorderRight = DevComponents.DotNetBar.eStyleBorderType.None;
            this.txtZkl.Border.BorderRightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtZkl.Border.BorderTop = DevComponents.DotNetBar.eStyleBorderType.None;
            this.txtZkl.Border.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtZkl.Border.Class = "TextBoxBorder";
            this.txtZkl.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtZkl.Border.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.txtZkl.Border.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.txtZkl.Border.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.txtZkl.Border.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.txtZkl.Border.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.txtZkl.Border.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtZkl.Border.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.txtZkl.Border.TextShadowColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtZkl.Border.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.EllipsisCharacter;
            this.txtZkl.ButtonCustom.Shortcut = DevComponents.DotNetBar.eShortcut.None;
            this.txtZkl.ButtonCustom2.Shortcut = DevComponents.DotNetBar.eShortcut.None;
            this.txtZkl.Location = new System.Drawing.Point(365, 4);
            this.txtZkl.Name = "txtZkl";
            this.txtZkl.RenderMode = DevComponents.DotNetBar.eRenderMode.System;
            this.txtZkl.Size = new System.Drawing.Size(37, 21);
            this.txtZkl.TabIndex = 5;
            this.txtZkl.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.UntilInitialFocus;
            // 
            // labelX5
            // 
            // 
            // 
            // 
            this.labelX5.BackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX5.BackgroundStyle.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.labelX5.BackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX5.BackgroundStyle.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.TopLeft;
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
            InitializeTemplatePanel();
            InitializeHerbalTab();
            InitializeWesternAndTreatmentTabs();
            InitializeDiseaseTabAndLayout();
        }
        
        #endregion
    }
}
