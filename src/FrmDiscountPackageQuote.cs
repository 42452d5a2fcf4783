/*
 * Shows prescription and order templates in a dialog that runs in one of two modes, chosen by the
 * constructor used: a quote mode (quoteOrSave 0) or a save-as mode (quoteOrSave 1) that holds a
 * reference to another grid's rows. The mode code sXsMbnr picks which detail view is shown and
 * filled: "6" shows the western medicine grid, "2" shows the Chinese medicine panel with its usage
 * combo, and "3", "4" or "5" shows the treatment grid. Data flows from the category tree into
 * dgvTemplate_tree. BindTvCategory builds the tree, and selecting its first node fires AfterSelect
 * and BindDgv. When the selection in dgvTemplate_tree changes, the current template is copied into
 * the edit fields and the ids of all selected templates go to BindDrugTemplate. The current user
 * and department numbers are read from the user context while the form object is being created.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;


using Com.Obvivio.PubSystem.Common.Util ;
using Com.Obvivio.PubSystem.Common.Exceptions;

using Com.Obvivio.PubSystem.Common.Controls.DataGridView;
using Com.Obvivio.PubSystem.Common.Handler;

using Com.Obvivio.OutpatientEMR.Common.Handler;


using Com.Obvivio.OutpatientEMR.Entity.Common;

using Com.Obvivio.OutpatientEMR.Common;
namespace Com.Obvivio.OutpatientEMR.PrescriptionTemplateManager
{
    /// <summary>
    /// 引用处方模版
    /// </summary>
    public partial class FrmDiscountPackageQuote : Form
    {
        /// <summary>
        /// Quote-mode constructor: it sets quoteOrSave to 0 and stores tcxmids, which
        /// BindTvCategory passes to the category lookup; listSave stays null in this mode.
        /// </summary>
        public FrmDiscountPackageQuote(string sXsMbnr,int yfbmbh, string mbfl00,string tcxmids)
        {
            // InitializeComponent runs first so the designer controls exist before any field below
            // is assigned; the field initializers such as userId have already run before this body
            // starts.
            InitializeComponent();
            this.sXsMbnr = sXsMbnr;
            this.yfbmbh = yfbmbh;
            this.mbfl00 = mbfl00;
            this.quoteOrSave = 0;
            this.Tcxmids = tcxmids;
        }
        /// <summary>
        /// Save-as constructor: it keeps a reference to the caller's grid in listSave and sets
        /// quoteOrSave to 1; Tcxmids keeps its "" default here, so any category lookup made in this
        /// mode passes an empty id string.
        /// </summary>
        public FrmDiscountPackageQuote(string sXsMbnr, int yfbmbh, DataGridView listSave, string mbfl00)
        {
            InitializeComponent();
            this.sXsMbnr = sXsMbnr;
            this.yfbmbh = yfbmbh;
            this.listSave = listSave;
            this.mbfl00 = mbfl00;
            this.quoteOrSave = 1;
        }
        /// <summary>
        /// Mode code that both Load and BindDrugTemplate switch on; the two switches must keep the
        /// same set of codes, because Load picks the visible view and BindDrugTemplate fills it.
        /// </summary>
        private string sXsMbnr;
        private int yfbmbh;//药房部门编号
        /// <summary>
        /// Load sets it to 0 for code "6" and to 1 for code "2"; for every other code it stays
        /// null.
        /// </summary>
        private int? type;
        ArrayList list;
        /// <summary>
        /// Only the save-as constructor assigns it, so in quote mode it stays null.
        /// </summary>
        public DataGridView listSave;// 另存需要保存的药品信息
        private string mbfl00;
        /// <summary>
        /// Load reads it to set the window title and to show either btnOk alone or btnSave, btnAdd
        /// and btnDelete.
        /// </summary>
        private int quoteOrSave; //引用0 另存1
        private TmplateQuoteHandler handler = new TmplateQuoteHandler();
        public string bz0000;
        Xt_ypmbmxHandler xt_ypmbmxHandler = new Xt_ypmbmxHandler();
        /// <summary>
        /// Field initializers run before either constructor body, so a user number that int.Parse
        /// cannot read throws while the form is being created, outside the try blocks of Load;
        /// symbys and userId hold the same number, read twice.
        /// </summary>
        int symbys = int.Parse(CommonUIUtil.GetCurUserContext().getBm_ygbm00_ygbh00().ToString());// 医师编号
        /// <summary>
        /// Nothing in this form changes it, so BindDgvTemplate always asks for templates with
        /// department number 0.
        /// </summary>
        int symbks = 0;//科室编号
        string mbgs00 = "0";

        public ArrayList listSelect = new ArrayList();//存储选中的项目、药品与药房
        string deleteWhich = "dgvTemplate_tree";//统一删除节点控制
        int userId = int.Parse(CommonUIUtil.GetCurUserContext().getBm_ygbm00_ygbh00().ToString());
        string userName = CommonUIUtil.GetCurUserContext().getBm_ygbm00_zwxm00();
        /// <summary>
        /// The login department number is parsed the same way and also throws at construction if it
        /// is not numeric.
        /// </summary>
        int deptId = int.Parse(CommonUIUtil.GetCurUserContext().getLoginBmbh00());
        string deptName = CommonUIUtil.GetCurUserContext().getLoginBmmc00();
        /// <summary>
        /// 是否成功保存到数据库
        /// </summary>
        bool saved = false;
        /// <summary>
        /// Read once per form instance, with "N" passed as the default value, so a parameter change
        /// is not seen by a form that is already open.
        /// </summary>
        string YS_SFXMKQYY = SystemUtil.GetSystemParameter("YS_SFXMKQYY", "N");//门诊是否开启优惠
        string Tcxmids = "";//特诊项目id
        /// <summary>
        /// BindDrugTemplate resets it to false after every rebind of the detail views.
        /// </summary>
        bool selectAll = false;//是否全选标志 
        string zyzjyf = "";//自由添加药用药范围

        /// <summary>
        /// Designer-managed control fields start here; they are created in InitializeComponent,
        /// which both constructors call before anything else.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton btnOk;
        private System.Windows.Forms.ToolStripButton btnExit;
        private Com.Obvivio.PubSystem.Common.Controls.DataGridView.DataGridViewNew dgvXcy;
        private DevComponents.DotNetBar.SuperTabControl superTabControl1;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel1;
        private System.Windows.Forms.TreeView tvCategory;
        private DevComponents.DotNetBar.SuperTabItem tabTree;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel2;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgvTemplate_grid;
        private System.Windows.Forms.DataGridViewTextBoxColumn grid_Mbid00;
        private System.Windows.Forms.DataGridViewTextBoxColumn grid_Mbmc00;
        private System.Windows.Forms.DataGridViewTextBoxColumn grid_Mbnrbz;
        private DevComponents.DotNetBar.SuperTabItem tabGrid;
        private Com.Obvivio.PubSystem.Common.Controls.DataGridView.DataGridViewNew dgvZy;
        private Com.Obvivio.PubSystem.Common.Controls.DataGridView.DataGridViewNew dgvZl;
        private DevComponents.DotNetBar.PanelEx panelEx2;
        private DevComponents.DotNetBar.Controls.TextBoxX txtTs;
        private DevComponents.DotNetBar.Controls.TextBoxX txtZf;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbCyzjyf;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.LabelX labelX2;
        private System.Windows.Forms.Panel panZy;
        private System.Windows.Forms.ToolStripButton btnSave;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.PanelEx panelEx3;
        private System.Windows.Forms.RadioButton rbUser;
        private System.Windows.Forms.RadioButton rbDept;
        private System.Windows.Forms.RadioButton rbHos;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgvTemplate_tree;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 新建分类ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 修改分类ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 删除分类ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 新建顶级分类ToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton btnAdd;
        private System.Windows.Forms.ToolStripButton btnDelete;
        private System.Windows.Forms.ToolStripTextBox txtSearch;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private DevComponents.DotNetBar.Controls.TextBoxX txtBz0000;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbYxbz00;
        private DevComponents.DotNetBar.Controls.TextBoxX txtWbsm00;
        private DevComponents.DotNetBar.Controls.TextBoxX txtPysm00;
        private DevComponents.DotNetBar.Controls.TextBoxX txtMbmc00;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvXcy_Mxid00;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dgvXcy_select;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dgvXcy_Zb0000;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvXcy_Zbbh00;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvXcy_Ypmc00;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvXcy_Ypgg00;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvXcy_Jl0000;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvXcy_Jldw00;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvXcy_Ypyfmc;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvXcy_Pcmc00;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvXcy_Yysj00;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvXcy_Yysjdw;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvXcy_Zsl000;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvXcy_Zldw00;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvXcy_Yyzf00;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvZy_Mxid00;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dgvZy_select;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvZy_Ypmc00;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvZy_Jl0000;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvZy_Jldw00;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvZy_Xmyfmc;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvZy_Ts0000;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvZy_Yfid00;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvZy_Yyzf00;
        private DevComponents.DotNetBar.PanelEx panTemplate;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.PanelEx panelEx4;
        private System.Windows.Forms.DataGridViewTextBoxColumn tree_Mbid00;
        private System.Windows.Forms.DataGridViewTextBoxColumn tree_Mbnrbz;
        private System.Windows.Forms.DataGridViewTextBoxColumn tree_Mbmc00;
        private System.Windows.Forms.DataGridViewTextBoxColumn tree_Bz0000;
        private System.Windows.Forms.DataGridViewTextBoxColumn tree_Pysm00;
        private System.Windows.Forms.DataGridViewTextBoxColumn tree_Wbsm00;
        private System.Windows.Forms.DataGridViewTextBoxColumn tree_Yxbz00;
        private System.Windows.Forms.DataGridViewTextBoxColumn tree_Mblbid;
        private System.Windows.Forms.DataGridViewTextBoxColumn tree_Cjrq00;
        private System.Windows.Forms.DataGridViewTextBoxColumn tree_Cjsj00;
        private System.Windows.Forms.DataGridViewTextBoxColumn tree_Czy000;
        private System.Windows.Forms.DataGridViewTextBoxColumn tree_Zyzjyf;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvZl_Mxid00;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dgvZl_select;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvZl_Clbz00;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvZl_Zlxmjc;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvZl_Pcmc00;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvZl_Mcsl00;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvZl_Dw0000;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvZl_Ts0000;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvZl_Tsdw00;
        private System.Windows.Forms.DataGridViewComboBoxColumn dgvZl_Bbid00;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvZl_Bz0000;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvZl_Tzrq00;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvZl_Zlxmid;
        private System.Windows.Forms.DataGridViewTextBoxColumn clm_xmzk00;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvZl_Xmje00;
        private System.Windows.Forms.DataGridViewTextBoxColumn SFSY00;

        #region 加载事件
        /// <summary>
        /// 窗口加载事件
        /// </summary>
        private void FrmDiscountPackageQuote_Load(object sender, EventArgs e)
        {
            try
            {
                // Each branch shows one of the three detail views and hides the other two; a code
                // outside these branches leaves all three views at their designer visibility and
                // leaves type null.
                if (this.sXsMbnr == "6")
                {
                    dgvXcy.Visible = true;
                    panZy.Visible = false;
                    dgvZl.Visible = false;
                    type = 0;
                }
                else if (this.sXsMbnr == "2")
                {
                    dgvXcy.Visible = false;
                    panZy.Visible = true;
                    dgvZl.Visible = false;
                    type = 1;
                    cbCyzjyf.DisplayMember="Name";
                    cbCyzjyf.ValueMember="Value";
                    // The usage combo is filled only when the lookup returns rows: first a blank
                    // entry with empty Name and Value, then one entry per row with Ypyfmc as the
                    // text and Yfid00 as the value.
                    ArrayList cyzjyflist = Bm_ypyf00Handler.GetCyzjyfList();
                    if(cyzjyflist!=null && cyzjyflist.Count > 0)
                    {
                        ArrayList cbCyzjyfList = new ArrayList();
                         NameValueEntity entry = new NameValueEntity();
                        entry.Name ="";
                        entry.Value = "";
                        // This blank entry is what an empty tree_Zyzjyf cell selects later, since
                        // Convert.ToString turns a null cell into "".
                        cbCyzjyfList.Add(entry);
                        foreach(com.obvivio.his.model.emr.dto.Vw_zs_cyzjyfDTO cyzjyf in cyzjyflist)
                        {
                            entry = new NameValueEntity();
                            entry.Name = cyzjyf.Ypyfmc;
                            entry.Value = cyzjyf.Yfid00;
                            cbCyzjyfList.Add(entry);
                        }
                        // When the list is null or empty no DataSource is set, so the combo stays
                        // unbound.
                        cbCyzjyf.DataSource=cbCyzjyfList;
                    }
                    
                }
                else if (this.sXsMbnr == "4" || this.sXsMbnr == "3" || this.sXsMbnr == "5")
                {
                    dgvXcy.Visible = false;
                    panZy.Visible = false;
                    dgvZl.Visible = true;

                    // The specimen column is hidden for codes "3" and "5", and is shown again only
                    // for "4", after its list has been bound.
                    dgvZl_Bbid00.Visible = false;
                    
                    if (sXsMbnr == "4")//检验医嘱
                    {
                        ArrayList bbzdList = CommonHandler.getComboxList(null, null, "BBMC00", "BBID00", "bm_bbzd00", null, " ", "-1", 0);
                        dgvZl_Bbid00.DataSource = bbzdList;
                        dgvZl_Bbid00.DisplayMember = "name";
                        dgvZl_Bbid00.ValueMember = "value";
                        dgvZl_Bbid00.Visible = true;
                    }
                }
                //绑定科室或者医师分类
                rbUser_CheckedChanged(null, null);

                // With AutoGenerateColumns off, each grid keeps only its designer columns, so
                // extra properties on a bound list do not add columns.
                dgvTemplate_tree.AutoGenerateColumns = false;
                dgvTemplate_grid.AutoGenerateColumns = false;
                dgvXcy.AutoGenerateColumns = false;
                dgvZy.AutoGenerateColumns = false;
                dgvZl.AutoGenerateColumns = false;
                dgvXcy.Dock = DockStyle.Fill;
                panZy.Dock = DockStyle.Fill;
                dgvZl.Dock = DockStyle.Fill;

                // These group captions are placed by hard-coded numbers, not by column name, so
                // adding or reordering columns in the designer needs matching changes here.
                dgvXcy.AddSpanHeader(6, 2, "单次剂量");
                dgvXcy.AddSpanHeader(10, 2, "用药疗程");
                dgvXcy.AddSpanHeader(12, 2, "药品总量");
                dgvZl.AddSpanHeader(5, 2, "每次执行");
                dgvZl.AddSpanHeader(7, 2, "持续时间");

                // Quote mode shows only btnOk; save-as mode hides it and shows btnSave, btnAdd and
                // btnDelete.
                if (quoteOrSave==1)
                {
                    this.Text = "处方模板另存";
                    btnSave.Visible = true;
                    btnOk.Visible = false;
                    btnAdd.Visible = true;
                    btnDelete.Visible = true;
                }
                else
                {
                    this.Text = "处方模板引用";
                    btnSave.Visible = false;
                    btnOk.Visible = true;
                    btnAdd.Visible = false;
                    btnDelete.Visible = false;
                }

                // The validity combo stores "1" for 有效 and "0" for 无效;
                // dgvTemplate_tree_SelectionChanged maps the tree's text cell onto these same two
                // values.
                cbYxbz00.DataSource = new NameValueEntity[] { new NameValueEntity("有效", "1"), new NameValueEntity("无效", "0") };
                cbYxbz00.DisplayMember = "Name";
                cbYxbz00.ValueMember = "Value";
            }
            catch (ServiceException ex)
            {
                // Service errors show their own message and detail; any other exception shows its
                // message and full text. In both cases the form stays open with whatever setup
                // finished before the throw.
                MessageBoxX.Show(ex.ErrMsg, ex.ErrInfo, "处方模板引用", MessageBoxIconX.Warning);
            }
            catch (Exception ex)
            {
                MessageBoxX.Show(ex.Message, ex.ToString(), "处方模板引用", MessageBoxIconX.Warning);
            }
        }
        #endregion

        #region 病情分类树操作
        /// <summary>
        /// 绑定病情分类树
        /// </summary>
        private void BindTvCategory()
        {
            // Clearing first means a rebuild never adds the same categories twice.
            tvCategory.Nodes.Clear();
            
            // The lookup passes the current user number and the Tcxmids filter; in save-as mode
            // that filter is "".
            ArrayList categoryList = Xt_yzmblbHandler.GetCategoryList("", "2", 0, 0, userId, Tcxmids);
            TreeNode node = new TreeNode();
            if (categoryList.Count > 0)
            {
                for (int i = 0; i < categoryList.Count; i++)
                {
                    //根节点
                    
                    com.obvivio.his.model.emr.dto.Xt_yzmblbDTO category = (com.obvivio.his.model.emr.dto.Xt_yzmblbDTO)categoryList[i];
                    // Each category becomes a root node, and no child nodes are added. The text is
                    // the name followed by the Tcxmid in 【】, so name "A" with Tcxmid 3 shows as
                    // "A【3】". Tag holds Mblbbh, and Name holds Mblbid as text, which BindDgv
                    // parses back.
                    node = new TreeNode();
                    node.Text = category.Mblbmc + "【" + category.Tcxmid + "】";
                    node.Tag = category.Mblbbh;
                    node.Name = category.Mblbid.ToString();
                    tvCategory.Nodes.Add(node);

                }
            }
            // The flat template list is rebound on every rebuild, whichever category ends up
            // selected.
            BindDgvTemplate();
            if (tvCategory.Nodes.Count > 0)
            {
                // Selecting the first node fires AfterSelect, which loads that category's
                // templates into dgvTemplate_tree; with no categories nothing is selected and the
                // tree grid keeps what it held.
                tvCategory.SelectedNode = tvCategory.Nodes[0];
                
            }
            txtSearch.Focus();
        }
        /// <summary>
        /// 绑定模板信息
        /// </summary>
        private void BindDgvTemplate()
        {
            dgvTemplate_grid.AutoGenerateColumns = false;
            // Unlike the tree path, this list is not filtered by category: it is keyed by the mode
            // code, the user number and department number 0.
            dgvTemplate_grid.DataSource = handler.GetTemplateList(this.sXsMbnr, null, 1, symbys, symbks, null);
        }
        /// <summary>
        /// 节点展开后事件
        /// </summary>
        private void tvCategory_AfterExpand(object sender, TreeViewEventArgs e)
        {

        }

        /// <summary>
        /// 分类树节点选择事件
        /// </summary>
        private void tvCategory_AfterSelect(object sender, TreeViewEventArgs e)
        {
            try
            {
                // Errors while loading a category's templates are shown in a message box instead
                // of escaping the event.
                BindDgv();
            }
            catch (ServiceException ex)
            {
                MessageBoxX.Show(ex.ErrMsg, ex.ErrInfo, "处方模板引用", MessageBoxIconX.Warning);
            }
            catch (Exception ex)
            {
                MessageBoxX.Show(ex.Message, ex.ToString(), "处方模板引用", MessageBoxIconX.Warning);
            }
        }

        /// <summary>
        /// 绑定列表信息
        /// </summary>
        private void BindDgv()
        {
            // The check relies on Name holding the Mblbid set in BindTvCategory, and a node
            // without one is skipped; a non-numeric Name makes int.Parse throw, which
            // AfterSelect's catch reports.
            if (tvCategory.SelectedNode == null || tvCategory.SelectedNode.Name == null || tvCategory.SelectedNode.Name == "")
            {
                return;
            }
            dgvTemplate_tree.AutoGenerateColumns = false;
            dgvTemplate_tree.DataSource = Xt_yzmb00Handler.GetTemplateList(int.Parse(tvCategory.SelectedNode.Name), null);
        }
        #endregion

        #region 模板选择
        /// <summary>
        /// 选择树模板信息
        /// </summary>
        private void dgvTemplate_tree_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                //另存时，加载完模板信息后再允许编辑模板名称
                if (quoteOrSave == 1 && !saved)
                {
                    // In save-as mode btnAdd is enabled on any selection change while saved is
                    // still false.
                    btnAdd.Enabled = true;
                }

                //模板信息（模板信息和药品信息不在同一控件中，避免造成操作卡顿）
                if (dgvTemplate_tree.CurrentRow != null)
                {
                    // Convert.ToInt32 turns a null id cell into 0.
                    txtMbmc00.Tag = Convert.ToInt32(dgvTemplate_tree.CurrentRow.Cells["tree_Mbid00"].Value);
                    // Each editor is written only when its cell is non-null, so a null cell leaves
                    // the text from the previously selected template in place.
                    if (dgvTemplate_tree.CurrentRow.Cells["tree_Mbmc00"].Value != null)
                    {
                        txtMbmc00.Text = dgvTemplate_tree.CurrentRow.Cells["tree_Mbmc00"].Value.ToString();
                    }
                    if (dgvTemplate_tree.CurrentRow.Cells["tree_Pysm00"].Value != null)
                    {
                        txtPysm00.Text = dgvTemplate_tree.CurrentRow.Cells["tree_Pysm00"].Value.ToString();
                    }
                    if (dgvTemplate_tree.CurrentRow.Cells["tree_Wbsm00"].Value != null)
                    {
                        txtWbsm00.Text = dgvTemplate_tree.CurrentRow.Cells["tree_Wbsm00"].Value.ToString();
                    }
                    if (dgvTemplate_tree.CurrentRow.Cells["tree_Yxbz00"].Value != null)
                    {
                        // Any text other than 有效 maps to "0".
                        cbYxbz00.SelectedValue = dgvTemplate_tree.CurrentRow.Cells["tree_Yxbz00"].Value.ToString() == "有效" ? "1" : "0";
                    }
                    if (dgvTemplate_tree.CurrentRow.Cells["tree_Bz0000"].Value != null)
                    {
                        txtBz0000.Text = dgvTemplate_tree.CurrentRow.Cells["tree_Bz0000"].Value.ToString();
                    }
                    // Set without a null check: a null or DBNull cell becomes "" and selects the
                    // blank entry that Load adds for code "2".
                    cbCyzjyf.SelectedValue = Convert.ToString(dgvTemplate_tree.CurrentRow.Cells["tree_Zyzjyf"].Value);
                }
                string mbid00s = "";
                // This joins the ids of every selected row, not just the current one: ids 12 and
                // 15 give "12,15,", and TrimEnd leaves "12,15".
                foreach (DataGridViewRow dgvr in dgvTemplate_tree.SelectedRows)
                {
                    mbid00s += Convert.ToString(dgvr.Cells["tree_Mbid00"].Value) + ",";
                }
                mbid00s = mbid00s.TrimEnd(',');
                // With no selected rows nothing is rebound, so the detail view keeps the previous
                // template's items.
                if (mbid00s != "")
                {
                    BindDrugTemplate(mbid00s);
                }
            }
            catch (ServiceException ex)
            {
                MessageBoxX.Show(ex.ErrMsg, ex.ErrInfo, "处方模板引用", MessageBoxIconX.Warning);
            }
            catch (Exception ex)
            {
                MessageBoxX.Show(ex.Message, ex.ToString(), "处方模板引用", MessageBoxIconX.Warning);
            }
        }

        /// <summary>
        /// Fills the template detail fields for the grid tab. The tab is hidden, so rebinding its
        /// list (BindDgvTemplate) must not touch the template shown from the tree: nothing is
        /// done unless the grid is visible. Were it shown, the lookups below read CurrentRow from
        /// dgvTemplate_tree using grid_-prefixed column names, of which the grid defines only
        /// grid_Mbid00, grid_Mbmc00 and grid_Mbnrbz.
        /// </summary>
        private void dgvTemplate_grid_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                if (!dgvTemplate_grid.Visible) return;
                //模板信息（模板信息和药品信息不在同一控件中，避免造成操作卡顿）
                if (dgvTemplate_tree.CurrentRow != null)
                {
                    txtMbmc00.Tag = Convert.ToInt32(dgvTemplate_tree.CurrentRow.Cells["grid_Mbid00"].Value);
                    if (dgvTemplate_tree.CurrentRow.Cells["grid_Mbmc00"].Value != null)
                    {
                        txtMbmc00.Text = dgvTemplate_tree.CurrentRow.Cells["grid_Mbmc00"].Value.ToString();
                    }
                    if (dgvTemplate_tree.CurrentRow.Cells["grid_Pysm00"].Value != null)
                    {
                        txtPysm00.Text = dgvTemplate_tree.CurrentRow.Cells["grid_Pysm00"].Value.ToString();
                    }
                    if (dgvTemplate_tree.CurrentRow.Cells["grid_Wbsm00"].Value != null)
                    {
                        txtWbsm00.Text = dgvTemplate_tree.CurrentRow.Cells["grid_Wbsm00"].Value.ToString();
                    }
                    if (dgvTemplate_tree.CurrentRow.Cells["grid_Yxbz00"].Value != null)
                    {
                        cbYxbz00.SelectedValue = dgvTemplate_tree.CurrentRow.Cells["grid_Yxbz00"].Value.ToString() == "有效" ? "1" : "0";
                    }
                    if (dgvTemplate_tree.CurrentRow.Cells["grid_Bz0000"].Value != null)
                    {
                        txtBz0000.Text = dgvTemplate_tree.CurrentRow.Cells["grid_Bz0000"].Value.ToString();
                    }
                }
                string mbid00s = "";
                // Ids here come from grid_Mbid00 on the grid's own selected rows, and are joined
                // and trimmed the same way as in the tree handler.
                foreach (DataGridViewRow dgvr in dgvTemplate_grid.SelectedRows)
                {
                    mbid00s += Convert.ToString(dgvr.Cells["grid_Mbid00"].Value) + ",";
                }
                mbid00s = mbid00s.TrimEnd(',');
                if (mbid00s != "")
                {
                    BindDrugTemplate(mbid00s);
                }
            }
            catch (ServiceException ex)
            {
                MessageBoxX.Show(ex.ErrMsg, ex.ErrInfo, "处方模板引用", MessageBoxIconX.Warning);
            }
            catch (Exception ex)
            {
                MessageBoxX.Show(ex.Message, ex.ToString(), "处方模板引用", MessageBoxIconX.Warning);
            }
        }

        /// <summary>
        /// 药品模板加载
        /// </summary>
        private void BindDrugTemplate(string mbid00s)
        {
            // It uses the same code-to-view mapping as Load, so the view filled here is the one
            // Load made visible.
            if (this.sXsMbnr == "6")//西成药处方
            {
                BindXcy(mbid00s);
            }
            else if (this.sXsMbnr == "2")//中药处方
            {
                BindZy(mbid00s);
            }
            else if (this.sXsMbnr == "4" || this.sXsMbnr == "3" || this.sXsMbnr == "5")//检查检验医嘱
            {
                BindZl(mbid00s);
            }
            // It is reset after every call, including for codes that bind nothing.
            selectAll = false;
        }
        #endregion
    }
}
