/*
 * Lets a user pick prescription templates from a category tree or, in the second constructor's
 * mode, save to a template. The constructors record the content kind in sXsMbnr and the mode in
 * quoteOrSave. Load then shows the detail grid or herb panel for that kind, wires the three scope
 * radio buttons to one handler and picks the starting scope, possibly from a system parameter.
 * Category nodes load lazily: each node carries a placeholder child, tvCategory_AfterExpand swaps
 * in the real children, and selecting a node runs BindDgv, which fills dgvTemplate_tree and
 * records the current row's mbid00.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Com.Obvivio.PubSystem.Common.Controls.DataGridView;
using Com.Obvivio.PubSystem.Common.Util;
using com.obvivio.his.model.emr.dto;
using Com.Obvivio.OutpatientEMR.Entity.Common;
using System.Text;
using Com.Obvivio.OutpatientEMR.Common.Handler;
using Com.Obvivio.PubSystem.Common.Exceptions;

namespace Com.Obvivio.OutpatientEMR.PrescriptionTemplateManager 
{
    public partial class FrmPrescriptionTemplateQuote : Form
    {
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
        private System.Windows.Forms.ToolStripLabel toolStripLabel2;
        private DevComponents.DotNetBar.PanelEx panTemplate;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.LabelX labelX1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ImageList imageList2;
        private Com.Obvivio.PubSystem.Common.Controls.DataGridView.DataGridViewNew dgvZl;
        private DevComponents.DotNetBar.Controls.CheckBoxX ckbXDF;
        private System.Windows.Forms.ToolStripComboBox tscb_SearchType;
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
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvXcy_Znxh00;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvXcy_Cfjb00;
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
        private System.Windows.Forms.DataGridViewCheckBoxColumn dgvZl_Zffsbz;
        private System.Windows.Forms.DataGridViewTextBoxColumn BWMC00;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvZy_Mxid00;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dgvZy_select;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvZy_Ypmc00;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvZy_Jl0000;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvZy_Jldw00;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvZy_Xmyfmc;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvZy_Ts0000;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvZy_Yfid00;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvZy_Yyzf00;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvZy_Znxh00;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvZy_Sfxdf0;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvZy_Cfjb00;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dgvZy_Zffsbz;
        public DevComponents.DotNetBar.Controls.ComboBoxEx cmbFs;
        private DevComponents.DotNetBar.LabelX labelX12;
        private DevComponents.DotNetBar.Controls.TextBoxX txtXdfkc;
        private DevComponents.DotNetBar.LabelX lblXdfkc;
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
        private System.Windows.Forms.DataGridViewTextBoxColumn XDFKC0;
        private System.Windows.Forms.DataGridViewTextBoxColumn tree_DJFS00;
        private System.Windows.Forms.DataGridViewTextBoxColumn DJFSMC;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Supplies the template list for dgvTemplate_grid and the child categories loaded on
        /// expand; the root category comes from the static Xt_yzmblbHandler instead.
        /// </summary>
        private TmplateQuoteHandler handler = new TmplateQuoteHandler();
        private Xt_ypmbmxHandler xt_ypmbmxHandler = new Xt_ypmbmxHandler();
        private string sXsMbnr;
        private int yfbmbh;
        /// <summary>
        /// Both symbys and userId parse the same user number from the current context when the form
        /// is constructed; int.Parse throws there if that value is not numeric, before any
        /// constructor body runs.
        /// </summary>
        private int symbys = int.Parse(CommonUIUtil.GetCurUserContext().getBm_ygbm00_ygbh00().ToString());
        /// <summary>
        /// symbks stays 0 and mbgs00 stays "0" in this file; they are passed to the category and
        /// template queries alongside symbys.
        /// </summary>
        private int symbks = 0;
        private string mbgs00 = "0";
        /// <summary>
        /// Set by Load: 0 when sXsMbnr is "6", 1 when it is "2", and left null for every other
        /// content kind.
        /// </summary>
        public int? type;
        private ArrayList list;
        public ArrayList listSelect = new ArrayList();
        public DataGridView listSave;
        private string deleteWhich = "dgvTemplate_tree";
        private string mbfl00;
        private int userId = int.Parse(CommonUIUtil.GetCurUserContext().getBm_ygbm00_ygbh00().ToString());
        private string userName = CommonUIUtil.GetCurUserContext().getBm_ygbm00_zwxm00();
        /// <summary>
        /// deptId parses the login department number at construction; a non-numeric value makes
        /// construction throw.
        /// </summary>
        private int deptId = int.Parse(CommonUIUtil.GetCurUserContext().getLoginBmbh00());
        private string deptName = CommonUIUtil.GetCurUserContext().getLoginBmmc00();
        private bool saved = false;//二次保存，模式判断对不对关系不大，关键是mbid00的有无！
        private int quoteOrSave;
        /// <summary>
        /// Read once at construction, with "N" as the fallback when the parameter is not set.
        /// </summary>
        private string YS_SFXMKQYY = SystemUtil.GetSystemParameter("YS_SFXMKQYY", "N");
        private string mbgl00 = "";
        private Dictionary<string, Bm_yd0000DTO> newyplist = new Dictionary<string, Bm_yd0000DTO>();
        private Dictionary<string, string> newyplistV2 = new Dictionary<string, string>();
        public string bz0000;
        /// <summary>
        /// Holds the id of the current template row after BindDgv; stays empty until a category
        /// with at least one template is bound, and keeps its previous value when a later category
        /// has no rows.
        /// </summary>
        public string mbid00 = string.Empty;
        public QuoteTemplateHandler QuoteTemplate; //传出选中的模板ID集
        public QuoteTemplateHandler2 QuoteTemplate2; //传出选中的摸板ID，且保存修改了调用存储过程
        public QuoteTemplateHandlerZjyf QuoteTemplateZjyf; //传出中草药选中的模板ID集
        public string cflsh0;
        public string xdfbz0;//0/null 科室 1 全院
        private bool cfFirst = false;//是否开启处方模板引用默认科室或全院勾选位置配置
        private string cfFisrtMrJd = "";//处方引用默认切换位置存储信息
        private bool selectAll = false;
        private string zyzjyf = "";
        /// <summary>
        /// Quote mode, quoteOrSave 0. When YS_CFMBYYSFQFMBFL is "N" the caller's mbfl00 filter is
        /// dropped, mbgl00 is kept, and the tree is docked left beside dgvTemplate_tree; otherwise
        /// mbgl00 stays empty.
        /// </summary>
        public FrmPrescriptionTemplateQuote(string sXsMbnr, int yfbmbh, string mbfl00, string mbgl00)
        {
            InitializeComponent();
            this.sXsMbnr = sXsMbnr;
            this.yfbmbh = yfbmbh;
            this.mbfl00 = mbfl00;
            this.quoteOrSave = 0;
            if (SystemUtil.GetSystemParameter("YS_CFMBYYSFQFMBFL", "Y") == "N")
            {
                this.mbgl00 = mbgl00;
                this.mbfl00 = "";
                tvCategory.Enabled = true;
                tvCategory.Dock = DockStyle.Left;
                dgvTemplate_tree.Dock = DockStyle.Fill;
                dgvTemplate_tree.BringToFront();
            }
        }

        /// <summary>
        /// Save mode, quoteOrSave 1, with listSave kept as the caller's grid. The same
        /// YS_CFMBYYSFQFMBFL switch clears mbfl00 and shows the tree, but mbgl00 is not set here,
        /// so it stays empty.
        /// </summary>
        public FrmPrescriptionTemplateQuote(string sXsMbnr, int yfbmbh, DataGridView listSave, string mbfl00) {
            InitializeComponent();
            this.sXsMbnr = sXsMbnr;
            this.yfbmbh = yfbmbh;
            this.listSave = listSave;
            this.mbfl00 = mbfl00;
            this.quoteOrSave = 1;
            if (SystemUtil.GetSystemParameter("YS_CFMBYYSFQFMBFL", "Y") == "N")
            {
                this.mbfl00 = "";
                tvCategory.Enabled = true;
                tvCategory.Dock = DockStyle.Left;
                dgvTemplate_tree.Dock = DockStyle.Fill;
                dgvTemplate_tree.BringToFront();
            }
            //检查检验类模板另存时不显示全院选项
            if (SystemUtil.GetSystemParameter("YS_JCJYSFPBQY", "N") == "Y")
            {
                // Only these three sXsMbnr values are affected; other kinds keep rbHos visible
                // whatever the parameter says.
                if (sXsMbnr == "3" || sXsMbnr == "4" || sXsMbnr == "5")
                {
                    rbHos.Visible = false;
                }
            }
        }

        private void FrmPrescriptionTemplateQuote_Load(object sender, EventArgs e)
        {
            try
            {
                BindDj();//绑定单位

                #region 绑定搜索下拉框 
                List<KeyValuePair<string, string>> searchTypes = new List<KeyValuePair<string, string>>();
                searchTypes.Add(new KeyValuePair<string, string>("按拼音码搜索", "0"));
                searchTypes.Add(new KeyValuePair<string, string>("按五笔码搜索", "1"));
                // Value "0" selects pinyin-code search and "1" five-stroke-code search, matching
                // the display texts.
                tscb_SearchType.ComboBox.DataSource = searchTypes;
                tscb_SearchType.ComboBox.ValueMember = "Value";
                tscb_SearchType.ComboBox.DisplayMember = "Key";
                #endregion

                #region 初始化处方类型，控制单中按钮状态
                #region 住院成药处方
                // Exactly one of dgvXcy, panZy and dgvZl is made visible per content kind; an
                // sXsMbnr outside "6", "2", "3", "4" and "5" leaves their visibility untouched and
                // type null.
                if (sXsMbnr == "6")
                {
                    this.dgvXcy.Visible = true;
                    this.panZy.Visible = false;
                    this.dgvZl.Visible = false;
                    type = 0;
                }
                #endregion

                #region 住院中药处方
                else if (sXsMbnr == "2")//中药
                {
                    this.dgvXcy.Visible = false;
                    this.panZy.Visible = true;
                    this.dgvZl.Visible = false;
                    type = 1;
                    cbCyzjyf.DisplayMember = "Name";
                    cbCyzjyf.ValueMember = "Value";
                    // The combo is only rebound when the list has items; a null or empty list
                    // leaves cbCyzjyf's DataSource as it was.
                    ArrayList list = Bm_ypyf00Handler.GetCyzjyfList();
                    if (list != null && list.Count > 0)
                    {
                        ArrayList source = new ArrayList();
                        // A blank entry is placed first, so index 0 is an empty choice ahead of
                        // the methods from the list.
                        NameValueEntity defaultItem = new NameValueEntity();
                        defaultItem.Name = "";
                        defaultItem.Value = "";
                        source.Add(defaultItem);
                        // Each DTO maps Ypyfmc to the shown Name and Yfid00 to the Value.
                        foreach (Vw_zs_cyzjyfDTO dto in list)
                        {
                            NameValueEntity entity = new NameValueEntity();
                            entity.Name = dto.Ypyfmc;
                            entity.Value = dto.Yfid00;
                            source.Add(entity);
                        }
                        cbCyzjyf.DataSource = source;
                    }
                }
                #endregion

                #region 检查检验申请
                else if (sXsMbnr == "4" || sXsMbnr == "3" || sXsMbnr == "5")
                {
                    this.dgvXcy.Visible = false;
                    this.panZy.Visible = false;
                    this.dgvZl.Visible = true;
                    // The Bbid00 column stays hidden except for kind "4", or kind "3" when
                    // YS_JYJCSFTJMLR is "Y"; only then is its combo list loaded from bm_bbzd00.
                    dgvZl_Bbid00.Visible = false;
                    if ((sXsMbnr == "4" || ( sXsMbnr == "3" && SystemUtil.GetSystemParameter("YS_JYJCSFTJMLR", "N") == "Y")) )
                    {
                        dgvZl_Bbid00.DataSource = Com.Obvivio.PubSystem.Common.Handler.CommonHandler.getComboxList(null, null, "BBMC00", "BBID00", "bm_bbzd00", null, " ", "-1", 0);
                        dgvZl_Bbid00.DisplayMember = "name";
                        dgvZl_Bbid00.ValueMember = "value";
                        dgvZl_Bbid00.Visible = true;
                    }
                }
                #endregion
                #endregion

  

                // Checking rbHos here, before the handlers below are attached, raises no scope
                // load; the load comes later from the parameter-driven switch or the explicit
                // calls.
                if (xdfbz0 == "1") {
                    rbHos.Checked = true;
                }

                // All three radio buttons share one handler; attaching it only after the designer
                // state and the xdfbz0 check keeps those initial settings from firing it.
                rbUser.CheckedChanged += new System.EventHandler(rbUser_CheckedChanged);
                rbDept.CheckedChanged += new System.EventHandler(rbUser_CheckedChanged); 
                rbHos.CheckedChanged += new System.EventHandler(rbUser_CheckedChanged); 
                //根据引用顺序配置选中本人 科室 全院
                if ((sXsMbnr != "4" && sXsMbnr != "3" && sXsMbnr != "5") && SystemUtil.GetSystemParameter("YS_CFMBYYJMMRGSYJD", "N") != "N") {
                    cfFirst = true;
                    string[] jdSplit = SystemUtil.GetSystemParameter("YS_CFMBYYJMMRGSYJD", "N").Split(',');
                    if (jdSplit.Length > 1) {
                        cfFisrtMrJd = jdSplit[1].ToString().Trim();
                    }
                    // A first part matching none of the three cases checks nothing and makes no
                    // explicit load call.
                    switch (jdSplit[0].Trim())
                    {
                        case "个人":
                            // rbUser is already checked in the designer, so this raises no
                            // CheckedChanged and the scope is loaded explicitly.
                            rbUser.Checked = true;
                            rbUser_CheckedChanged(null, null);
                            break;
                        case "科室":
                            // rbDept starts unchecked, so this change raises CheckedChanged and
                            // the scope loads through the shared handler.
                            rbDept.Checked = true;
                            break;
                        case "全院":
                            // With xdfbz0 "1" rbHos is already checked and raises no
                            // CheckedChanged, so the scope is loaded explicitly.
                            if (rbHos.Checked) rbUser_CheckedChanged(null, null);
                            rbHos.Checked = true;
                            break;
                    }
                }
                else {
                    rbUser_CheckedChanged(null, null);
                }
                // Resetting cfFirst once the initial scope has loaded limits the default-node
                // match in tvCategory_AfterExpand and the guarded root selection in BindTvCategory
                // to this first load.
                cfFirst = false;
                dgvTemplate_tree.AutoGenerateColumns = false;
                dgvTemplate_grid.AutoGenerateColumns = false;
                dgvXcy.AutoGenerateColumns = false;
                dgvZy.AutoGenerateColumns = false;
                dgvZl.AutoGenerateColumns = false;
                dgvXcy.Dock = DockStyle.Fill;
                panZy.Dock = DockStyle.Fill;
                dgvZl.Dock = DockStyle.Fill;
                dgvXcy.AddSpanHeader(6, 2, "单次剂量");
                dgvXcy.AddSpanHeader(10, 2, "用药疗程");
                dgvXcy.AddSpanHeader(12, 2, "药品总量");
                dgvZl.AddSpanHeader(5, 2, "每次执行");
                dgvZl.AddSpanHeader(7, 2, "持续时间");
                // Save mode shows Save, Add and Delete and hides OK and toolStripButton1; quote
                // mode does the reverse and relabels the three select columns as select-all at
                // width 40.
                if (quoteOrSave == 1)
                {
                    StringBuilder titleBuilder = new StringBuilder("");
                    titleBuilder.Append("处方模板另存");
                    this.Text = titleBuilder.ToString();
                    btnSave.Visible = true;
                    btnOk.Visible = false;
                    btnAdd.Visible = true;
                    btnDelete.Visible = true;
                    toolStripButton1.Visible = false;
                }
                else 
                {
                    StringBuilder titleBuilder = new StringBuilder("");
                    titleBuilder.Append("处方模板引用");
                    this.Text = titleBuilder.ToString();
                    btnSave.Visible = false;
                    btnOk.Visible = true;
                    btnAdd.Visible = false;
                    btnDelete.Visible = false;
                    toolStripButton1.Visible = true;
                    dgvZy_select.HeaderText = "全选";
                    dgvXcy_select.HeaderText = "全选";
                    dgvZl_select.HeaderText = "全选";
                    dgvZy_select.Width = 40;
                    dgvXcy_select.Width = 40;
                    dgvZl_select.Width = 40;
                    
                }
                #region 模板启用标志
                // The validity combo offers the values "1" and "0", shown as valid and invalid.
                NameValueEntity[] yxbzs = new NameValueEntity[] { new NameValueEntity("有效", "1"), new NameValueEntity("无效", "0") };
                cbYxbz00.DataSource = yxbzs;
                cbYxbz00.DisplayMember = "Name";
                cbYxbz00.ValueMember = "Value";
                #endregion
                tvCategory.Focus();
            }
            catch (ServiceException exp)
            {
                // ServiceException must be caught ahead of the general Exception clause; it shows
                // the service's ErrMsg and ErrInfo, while other errors show the message with the
                // full ToString as detail.
                MessageBoxX.Show(exp.ErrMsg, exp.ErrInfo, "处方模板引用", MessageBoxIconX.Critical);
            }
            catch (Exception exp)
            {
                MessageBoxX.Show(exp.Message, exp.ToString(), "处方模板引用", MessageBoxIconX.Critical);
            }
        }

        /// <summary>
        /// Rebuilds the category tree from scratch for the current scope fields, then rebinds the
        /// grid-tab template list.
        /// </summary>
        private void BindTvCategory()
        {
            tvCategory.Nodes.Clear();
            // Only the first entry of the returned list becomes the single root; further entries
            // are not added to the tree.
            ArrayList list = Xt_yzmblbHandler.GetCategoryList("", mbgs00, symbys, symbks, userId, null);
            if (list.Count > 0)
            {
                Xt_yzmblbDTO dto = (Xt_yzmblbDTO)list[0];
                TreeNode rootNode = new TreeNode();
                rootNode.Text = dto.Mblbmc;
                // Tag keeps Mblbbh, used as the parent key when children are queried, and Name
                // keeps Mblbid as text, which BindDgv parses as the category id.
                rootNode.Tag = dto.Mblbbh;
                rootNode.Name = dto.Mblbid.ToString();
                // The empty placeholder child makes the root expandable; Expand below raises
                // tvCategory_AfterExpand, which replaces it with the real child categories.
                rootNode.Nodes.Add(new TreeNode());
                tvCategory.Nodes.Add(rootNode);
                rootNode.Expand();
            }
            // The grid-tab list is rebound even when no root category was found.
            BindDgvTemplate();

            // Selects the root, if there is one, only if expansion did not already pick the
            // default node under cfFirst.
            if (SystemUtil.GetSystemParameter("YS_CFMBYYSFQFMBFL", "Y") == "N" && tvCategory.Nodes.Count > 0 && (!cfFirst || tvCategory.SelectedNode == null) )
            {
                // Assigning SelectedNode raises tvCategory_AfterSelect, which binds the root's
                // templates through BindDgv.
                tvCategory.SelectedNode = tvCategory.Nodes[0];
            }
            txtSearch.Focus();
        }
        //绑定科室模板
        private void BindDgvTemplate()
        {
            // Queried with the current sXsMbnr, symbys, symbks and xdfbz0, so the list reflects
            // the scope fields at the time of the call.
            dgvTemplate_grid.AutoGenerateColumns = false;
            dgvTemplate_grid.DataSource = handler.GetTemplateList(sXsMbnr, null, 1, symbys, symbks, xdfbz0);
        }
        /// <summary>
        /// Loads one level of child categories under the expanded node and, while cfFirst is set,
        /// selects the configured default child.
        /// </summary>
        private void tvCategory_AfterExpand(object sender, TreeViewEventArgs e)
        {
            try
            {
                // cfFisrtMrJd is split on '-' into a parent text and a child name. Example: with
                // "A-B", expanding the node whose Text is "A" selects its child named "B";
                // expanding any other node selects nothing.
                string highMrJdMr = "";
                if (cfFirst && cfFisrtMrJd != "") {
                    string[] mrJdArr = cfFisrtMrJd.Split('-');
                    if (mrJdArr.Length > 1 && mrJdArr[0] == e.Node.Text)
                    {
                        highMrJdMr = mrJdArr[1].ToString();
                    }
                }
                
                // Clearing first removes the placeholder, and on later expansions the previously
                // loaded children, so each expansion queries the handler again.
                e.Node.Nodes.Clear();
                // Children are looked up by the expanded node's Tag, its Mblbbh, and filtered by
                // mbfl00, which is empty when YS_CFMBYYSFQFMBFL is "N".
                ArrayList list = handler.GetCategoryList(symbys, symbks, e.Node.Tag.ToString(), mbfl00);
                int i = 0;
                foreach (Xt_yzmblbDTO dto in list)
                {
                    TreeNode node = new TreeNode();
                    node.Text = dto.Mblbmc;
                    node.Tag = dto.Mblbbh;
                    node.Name = dto.Mblbid.ToString();
                    // Each child gets its own placeholder, so the tree can be opened one level at
                    // a time.
                    node.Nodes.Add(new TreeNode());
                    e.Node.Nodes.Add(node);
                    // Selecting here raises tvCategory_AfterSelect at once; if several children
                    // share the name, the last one ends up selected.
                    if (highMrJdMr != "" && dto.Mblbmc == highMrJdMr) {
                        tvCategory.SelectedNode = node;
                    }
                }
            }
            catch (ServiceException exp)
            {
                MessageBoxX.Show(exp.ErrMsg, exp.ErrInfo, "处方模板引用", MessageBoxIconX.Critical);
            }
            catch (Exception exp)
            {
                MessageBoxX.Show(exp.Message, exp.ToString(), "处方模板引用", MessageBoxIconX.Critical);
            }
        }

        private void tvCategory_AfterSelect(object sender, TreeViewEventArgs e)
        {
            try
            {
                // Every selection change, including those made in code during expansion, rebinds
                // dgvTemplate_tree.
                BindDgv();
            }
            catch(ServiceException exp)
            {
                MessageBoxX.Show(exp.ErrMsg, exp.ErrInfo, "处方模板引用", MessageBoxIconX.Critical);
            }catch(Exception exp)
            {
                MessageBoxX.Show(exp.Message, exp.ToString(), "处方模板引用", MessageBoxIconX.Critical);
            }
        }
        private void BindDgv() {
            // Placeholder children are created with an empty Name, so selecting one binds nothing
            // and leaves dgvTemplate_tree and mbid00 as they were.
            if (tvCategory.SelectedNode == null || tvCategory.SelectedNode.Name == null || tvCategory.SelectedNode.Name == "")
            {
            }
            else {
                dgvTemplate_tree.AutoGenerateColumns = false;
                // Name is parsed as the category id; a non-numeric Name throws here and is
                // reported by the catch in tvCategory_AfterSelect.
                dgvTemplate_tree.DataSource = Xt_yzmb00Handler.GetTemplateListFilter(int.Parse(tvCategory.SelectedNode.Name), null, mbgl00, xdfbz0);
                if (dgvTemplate_tree.Rows.Count > 0)
                {
                    if (dgvTemplate_tree.CurrentRow != null)
                    {
                        // mbid00 is read from whichever row is current after binding;
                        // Convert.ToString returns an empty string for a null cell value.
                        mbid00 = Convert.ToString(dgvTemplate_tree.CurrentRow.Cells["tree_Mbid00"].Value);
                    }
                }
               
            }
        }
    }
}
