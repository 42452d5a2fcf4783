/*
 * Manages prescription templates in a resident control: a category tree, a template grid and
 * several tabbed detail grids (dgvXcy, dgvZl, dgvZy, dgvBz). The constructor takes the ownership
 * code mbgs00, which decides which owner id (symbys or symbks) is filled and which buttons are
 * shown. It gives each dictionary SelectBox its own hashtable as a return target, sets up combo
 * boxes, merged headers and column visibility from system parameters, then builds the tree and
 * calls BindDj. The tree loads lazily: BindTvCategory adds one root with a placeholder child. Each
 * expand replaces a node's children with a fresh GetCategoryList result keyed by that node's
 * Mblbbh, always passing mbgs00, symbys, symbks and userId. A right-click selects the node under
 * the mouse and sets which context-menu items show, so the menu handlers work on SelectedNode.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

using com.obvivio.his.model.emr.dto;
using Com.Obvivio.PubSystem.Common.Util;
using Com.Obvivio.PubSystem.Common.Exceptions;
using Com.Obvivio.OutpatientEMR.Common.Handler;
using Com.Obvivio.OutpatientEMR.Entity.Common;
using Medical.Control.DictionarySelector;
using Com.Obvivio.PubSystem.Common.Handler;

namespace Com.Obvivio.OutpatientEMR.PrescriptionTemplateManager
{
    public partial class CtrlPrescriptionTemplateManager : Com.Obvivio.PubSystem.ResidentControl.ResidentControl
    {
        /// <summary>
        /// Starts as the add-mode string; it is only initialised here.
        /// </summary>
        private string type = "增加";
        /// <summary>
        /// Starts as the name of the template grid; it is only initialised here.
        /// </summary>
        private string deleteWhich = "dgvTemplate";
        /// <summary>
        /// Assigned once in the constructor and passed to every GetCategoryList call in this class.
        /// The constructor branches on it: "0" and "1" each fill one owner id, and any other value
        /// leaves both owner ids at 0.
        /// </summary>
        private string mbgs00;//1公用科室，0:个人
        /// <summary>
        /// Stays 0 unless mbgs00 is "0". Then it holds the current user's employee number. It is
        /// passed with symbks to every GetCategoryList call.
        /// </summary>
        private int symbys = 0;
        /// <summary>
        /// Stays 0 unless mbgs00 is "1". Then it holds the login department number parsed as an
        /// int.
        /// </summary>
        private int symbks = 0;
        private string str_lastActiveControl = "";
        private object lastActiveControl = "";
        Xt_ypmbmxHandler handler = new Xt_ypmbmxHandler();

        System.Windows.Forms.TextBox txtXcy = null;
        System.Windows.Forms.TextBox txtZl = null;
        System.Windows.Forms.TextBox txtZy = null;
        System.Windows.Forms.TextBox txtBz = null;
        /// <summary>
        /// Each of these hashtables becomes the ReturnObject of exactly one SelectBox in the
        /// constructor (htYpmc for selYpmc through htBw for selBw, with httsbz going to selTsbz).
        /// The selector and this class therefore hold the same instance.
        /// </summary>
        Hashtable htYpmc = new Hashtable();
        Hashtable htYf = new Hashtable();
        Hashtable htPc = new Hashtable();
        Hashtable htZf = new Hashtable();
        Hashtable htZl = new Hashtable();
        Hashtable htZlpc = new Hashtable();
        Hashtable htZy = new Hashtable();
        Hashtable htXmyf = new Hashtable();
        Hashtable htJb = new Hashtable();
        Hashtable htSfxm = new Hashtable();
        Hashtable htTcxm = new Hashtable();
        Hashtable httsbz = new Hashtable();
        Hashtable htBw = new Hashtable();

        /// <summary>
        /// Field initializers run before the constructor body, so the user context must already be
        /// set when the control is created. int.Parse throws FormatException on a non-numeric
        /// employee number, and that would abort construction.
        /// </summary>
        int userId = int.Parse(CommonUIUtil.GetCurUserContext().getBm_ygbm00_ygbh00().ToString());
        string userName = CommonUIUtil.GetCurUserContext().getBm_ygbm00_zwxm00();
        /// <summary>
        /// Same rule as userId: the login department number must parse as an int, or construction
        /// fails.
        /// </summary>
        int deptId = int.Parse(CommonUIUtil.GetCurUserContext().getLoginBmbh00());
        string deptName = CommonUIUtil.GetCurUserContext().getLoginBmmc00();
        /// <summary>
        /// 是否支持详细项目控制
        /// </summary>
        string YS_SFXMKQYY = SystemUtil.GetSystemParameter("YS_SFXMKQYY", "N");

        bool isReturn = false;

        /// <summary>
        /// The constructor uses these controls right after InitializeComponent, so they must exist
        /// by the time it returns.
        /// </summary>
        private DevComponents.DotNetBar.ButtonItem buttonItem4;
        private DevComponents.DotNetBar.Bar bar1;
        private DevComponents.DotNetBar.ButtonItem btnAdd;
        private DevComponents.DotNetBar.ButtonItem btnDelete;
        private DevComponents.DotNetBar.ButtonItem btnModify;
        private DevComponents.DotNetBar.ButtonItem btnSave;
        private DevComponents.DotNetBar.ButtonItem btnRefesh;
        private DevComponents.DotNetBar.ButtonItem btnCanal;
        private DevComponents.DotNetBar.ButtonItem btnExit;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private System.Windows.Forms.TreeView tvCategory;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgvTemplate;
        private DevComponents.DotNetBar.SuperTabControl superTabControl1;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel1;
        private DevComponents.DotNetBar.SuperTabItem superTabItem1;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel3;
        private DevComponents.DotNetBar.SuperTabItem superTabItem3;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel2;
        private DevComponents.DotNetBar.SuperTabItem superTabItem2;
        private Com.Obvivio.PubSystem.Common.Controls.DataGridView.DataGridViewNew dgvXcy;
        private Com.Obvivio.PubSystem.Common.Controls.DataGridView.DataGridViewNew dgvZl;
        private Com.Obvivio.PubSystem.Common.Controls.DataGridView.DataGridViewNew dgvZy;
        private DevComponents.DotNetBar.PanelEx panelEx2;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.Controls.TextBoxX txtZf;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbCyzjyf;
        private DevComponents.DotNetBar.LabelX labelX3;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 新建分类ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 修改分类ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 删除分类ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 新建顶级分类ToolStripMenuItem;
        private DevComponents.DotNetBar.Controls.DataGridViewX dataGridViewX1;
        private DevComponents.DotNetBar.PanelEx panTemplate;
        private DevComponents.DotNetBar.Controls.TextBoxX txtPysm00;
        private DevComponents.DotNetBar.Controls.TextBoxX txtMbmc00;
        private DevComponents.DotNetBar.Controls.TextBoxX txtWbsm00;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbYxbz00;
        private DevComponents.DotNetBar.Controls.TextBoxX txtBz0000;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn15;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn21;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn22;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn23;
        private DevComponents.DotNetBar.Controls.TextBoxX txtTs;
        private Medical.Control.DictionarySelector.SelectBox selYpmc;
        private Medical.Control.DictionarySelector.SelectBox selYf;
        private Medical.Control.DictionarySelector.SelectBox selPc;
        private Medical.Control.DictionarySelector.SelectBox selZf;
        private Medical.Control.DictionarySelector.SelectBox selZl;
        private Medical.Control.DictionarySelector.SelectBox selZlpc;
        private Medical.Control.DictionarySelector.SelectBox selZy;
        private Medical.Control.DictionarySelector.SelectBox selXmyf;
        private Medical.Control.DictionarySelector.SelectBox selJb;
        private Medical.Control.DictionarySelector.SelectBox selSfxm;
        private DevComponents.DotNetBar.ButtonItem btn_UP;
        private DevComponents.DotNetBar.ButtonItem btn_Down;
        /// <summary>
        /// The constructor's merged headers on dgvXcy refer to column positions (4, 8 and 10, each
        /// two wide). Inserting or reordering these columns moves which columns the headers cover.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvXcy_Mxid00;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dgvXcy_Zb0000;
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
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvXcy_Ypnm00;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvXcy_Yfid00;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvXcy_Pcid00;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvXcy_Zqcs00;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvXcy_M2j000;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvXcy_F2j000;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvXcy_Zhl000;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvXcy_Plxh00;
        private DevComponents.DotNetBar.ButtonItem btn_ImportTemplete;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.LabelX lblTcxx;
        private Medical.Control.DictionarySelector.SelectBox selTcxm;
        private DevComponents.DotNetBar.ButtonX btnTcxmSave;
        private DevComponents.DotNetBar.Controls.TextBoxX txtZkl;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.ButtonX btnZktz;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel4;
        private DevComponents.DotNetBar.SuperTabItem superTabItem4;
        private Com.Obvivio.PubSystem.Common.Controls.DataGridView.DataGridViewNew dgvBz;
        private Medical.Control.DictionarySelector.SelectBox selTsbz;
        private System.Windows.Forms.DataGridViewTextBoxColumn BH0000;
        private System.Windows.Forms.DataGridViewTextBoxColumn BZMC00;
        private System.Windows.Forms.DataGridViewTextBoxColumn PYSM00;
        private System.Windows.Forms.DataGridViewTextBoxColumn WBSM00;
        private DevComponents.DotNetBar.Controls.CheckBoxX ckbXDF;
        private DevComponents.DotNetBar.PanelEx panelEx3;
        private DevComponents.DotNetBar.Controls.CheckBoxX ckbSdsr;
        /// <summary>
        /// dgvZl_Zlsfbz, dgvZl_Pcmc00, dgvZl_Ts0000, dgvZl_Tsdw00 and dgvZl_Sfje00 have their
        /// visibility switched by the YS_SFXMKQYY branch in the constructor.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvZl_Mxid00;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dgvZl_Clbz00;
        private System.Windows.Forms.DataGridViewComboBoxColumn dgvZl_Zlsfbz;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvZl_Zlxmjc;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvZl_Pcmc00;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvZl_Mcsl00;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvZl_Dw0000;
        /// <summary>
        /// The constructor sets this column's NullValue to "1", so its null cells display "1".
        /// </summary>
        private System.Windows.Forms.DataGridViewComboBoxColumn clm_xmzk00;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvZl_Ts0000;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvZl_Tsdw00;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvZl_Sfje00;
        private System.Windows.Forms.DataGridViewComboBoxColumn dgvZl_Bbid00;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvZl_Bz0000;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvZl_Zlxmid;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvZl_Pcid00;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvZl_Plxh00;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvZl_Zkl000;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvZl_Xmjm00;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvZl_Xmje00;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvZl_Yzlb00;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dgvZl_Zffsbz;
        private System.Windows.Forms.DataGridViewTextBoxColumn BWMC00;
        private Medical.Control.DictionarySelector.SelectBox selBw;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvZy_Mxid00_1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvZy_Ypmc00_1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvZy_Jl0000_1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvZy_Jldw00_1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvZy_Xmyfmc_1;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dgvZy_Zffsbz_1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvZy_Mxid00_2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvZy_Ypmc00_2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvZy_Jl0000_2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvZy_Jldw00_2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvZy_Xmyfmc_2;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dgvZy_Zffsbz_2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvZy_Mxid00_3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvZy_Ypmc00_3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvZy_Jl0000_3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvZy_Jldw00_3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvZy_Xmyfmc_3;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dgvZy_Zffsbz_3;
        public DevComponents.DotNetBar.Controls.ComboBoxEx cmbFs;
        private DevComponents.DotNetBar.LabelX labelX12;
        private DevComponents.DotNetBar.Controls.TextBoxX txtXdfkc;
        private DevComponents.DotNetBar.LabelX lblXdfkc;
        /// <summary>
        /// The YS_SFKQMBSYCSPXGLBZ branch in the constructor hides dgvTemplate_GLBZID and shows
        /// dgvTemplate_GLBZMC.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvTemplate_Mbid00;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvTemplate_Mbnrbz;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvTemplate_Mbmc00;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvTemplate_Bz0000;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvTemplate_Pysm00;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvTemplate_Wbsm00;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvTemplate_Yxbz00;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvTemplate_Plxh00;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvTemplate_Zyzjyf;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvTemplate_Mbje00;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvTemplate_GLBZID;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvTemplate_GLBZMC;
        private System.Windows.Forms.DataGridViewTextBoxColumn XDFKC0;
        private System.Windows.Forms.DataGridViewTextBoxColumn DJFS00;
        private System.Windows.Forms.DataGridViewTextBoxColumn DJFSMC;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 构造函数
        /// </summary>
        public CtrlPrescriptionTemplateManager(string mbgs00)
        {
            InitializeComponent();

            // DataGridViewCellStyle.NullValue is what the column shows for a null or DBNull cell
            // value. It is set before any data is bound.
            clm_xmzk00.DefaultCellStyle.NullValue = "1";
            this.mbgs00 = mbgs00;
            
            CloseForm = new DelegateCloseform(CloseForm);
           
            //给下拉框赋值
            selYpmc.ReturnObject = htYpmc;
            // The hashtable passed here is the same field object that other methods of this class
            // can read.
            selYf.ReturnObject = htYf;
            selPc.ReturnObject = htPc;
            selZf.ReturnObject = htZf;
            selZl.ReturnObject = htZl;
            selZlpc.ReturnObject = htZlpc;
            selZy.ReturnObject = htZy;
            selXmyf.ReturnObject = htXmyf;
            selJb.ReturnObject = htJb;
            selSfxm.ReturnObject = htSfxm;
            selTcxm.ReturnObject = htTcxm;
            selTsbz.ReturnObject = httsbz;
            selBw.ReturnObject = htBw;
            // Only "0" and "1" are recognised. For "0", the import button is hidden and the
            // employee number goes to symbys; symbks stays 0.
            if (mbgs00 == "0")
            {
                symbys = int.Parse(CommonUIUtil.GetCurUserContext().getBm_ygbm00_ygbh00().ToString());
                btn_ImportTemplete.Visible = false;
            }
            else if (mbgs00 == "1")
            {
                // For "1", the department number goes to symbks and the import button is shown;
                // symbys stays 0.
                symbks = int.Parse(CommonUIUtil.GetCurUserContext().getLoginBmbh00());
                btn_ImportTemplete.Visible = true;
            }
            else
            {
                // This is reached only when mbgs00 is neither "0" nor "1". The three related
                // controls are then shown only if the YS_SFQYXDFGN parameter is exactly "Y";
                // otherwise their visibility is left as it was.
                if (SystemUtil.GetSystemParameter("YS_SFQYXDFGN", "N") == "Y")
                {
                    this.ckbXDF.Visible = true;
                    this.lblXdfkc.Visible = true;
                    this.txtXdfkc.Visible = true;
                }
            }
            // The tree must be built before the default-selection step further down, which reads
            // tvCategory.Nodes.
            BindTvCategory();
            // With AutoGenerateColumns off, binding a data source adds no columns for its
            // properties, so only the predefined columns appear.
            dgvTemplate.AutoGenerateColumns = false;
            dgvXcy.AutoGenerateColumns = false;
            dgvZl.AutoGenerateColumns = false;
            dgvZy.AutoGenerateColumns = false;
            // The combo shows the Name text and stores the Value, "0" or "1".
            NameValueEntity[] yxbzs = { new NameValueEntity("无效","0"), new NameValueEntity("有效","1") };
            cbYxbz00.DataSource = yxbzs;
            cbYxbz00.DisplayMember = "Name";
            cbYxbz00.ValueMember = "Value";
            cbCyzjyf.DisplayMember = "Name";
            cbCyzjyf.ValueMember = "Value";
            // When the list is null or empty, cbCyzjyf gets no DataSource and keeps only the
            // display and value member settings.
            ArrayList yfs = Bm_ypyf00Handler.GetCyzjyfList();
            if (yfs != null && yfs.Count > 0)
            {
                ArrayList yfList = new ArrayList();
                // A blank first entry (Name and Value both "") lets the user pick no method. For
                // example, three DTOs produce four entries, with the blank one at index 0.
                NameValueEntity nv = new NameValueEntity();
                nv.Name = "";
                nv.Value = "";
                yfList.Add(nv);
                foreach (Vw_zs_cyzjyfDTO yfDto in yfs)
                {
                    nv = new NameValueEntity();
                    nv.Name = yfDto.Ypyfmc;
                    nv.Value = yfDto.Yfid00;
                    yfList.Add(nv);
                }
                cbCyzjyf.DataSource = yfList;
            }
            //单次剂量、用药疗程单元格需要合并列头：绘制双表头
            dgvXcy.AddSpanHeader(4, 2, "单次剂量");
            dgvXcy.AddSpanHeader(8, 2, "用药疗程");
            dgvXcy.AddSpanHeader(10, 2, "药品总量");

            //每次执行、持续时间单元格需要合并列头
            dgvZl.AddSpanHeader(5, 2, "每次执行");
            dgvZl.AddSpanHeader(7, 2, "持续时间");
            //中药是否修改不可编辑：灰底
            dgvZy.Columns[5].DefaultCellStyle.BackColor = Color.WhiteSmoke;
            dgvZy.Columns[6].DefaultCellStyle.BackColor = Color.WhiteSmoke;
            dgvZy.Columns[7].DefaultCellStyle.BackColor = Color.WhiteSmoke;
            dgvZy.Columns[8].DefaultCellStyle.BackColor = Color.WhiteSmoke;
            dgvZy.Columns[9].DefaultCellStyle.BackColor = Color.WhiteSmoke;

            //默认选中第一个父节点
            if (tvCategory.Nodes.Count > 0)
            {
                tvCategory.SelectedNode = tvCategory.Nodes[0];
            }

            //检查项目下拉框，给绑定数据添加代码
            ArrayList bbList= CommonHandler.getComboxList(null, null,
                       "BBMC00", "BBID00", "bm_bbzd00", null, " ", "-1", 0);
            // The value member is bound from the list built by getComboxList. A cell value must
            // match one of those values, or the combo cell cannot display it.
            dgvZl_Bbid00.DataSource = bbList;
            dgvZl_Bbid00.DisplayMember = "name";
            dgvZl_Bbid00.ValueMember = "value";

            //频次按医嘱频次分类码
            selPc.Setting.OrderClause = "order0,PCID00,PCMC00";
            // This is an exact string comparison: only "9.0" takes the MZZYBZ condition. Any other
            // value, including an unset one (default ""), gets the always-true "1=1 " clause.
            if (SystemUtil.GetSystemParameter("XT_HISXTDBB", "") == "9.0")
            {
                selYf.Setting.WhereClause = " (MZZYBZ='0' OR MZZYBZ='1') ";
                selXmyf.Setting.WhereClause = " (MZZYBZ='0' OR MZZYBZ='1') ";
            }
            else
            {
                selYf.Setting.WhereClause = "1=1 ";
                selXmyf.Setting.WhereClause = "1=1 ";
            }
            selYf.Setting.OrderClause = "order0,YFID00,YPYFMC";

            // This reads the parameter directly, with no default argument, rather than using the
            // YS_SFXMKQYY field. When it is "Y", the third tab is hidden and dgvZl switches from
            // frequency and duration columns to a type column plus an amount column.
            if (SystemUtil.GetSystemParameter("YS_SFXMKQYY") == "Y")
            {
                //检验、检查、治疗、注射、手术、用物分割之后
                superTabItem3.Visible = false;
                //组内录入那个页使用原来的，加一个变量区分
                dgvZl_Zlsfbz.Visible = true;
                // The type column stores "0" for 项目 and "1" for 材料.
                NameValueEntity[] lbs = { new NameValueEntity("项目", "0"), new NameValueEntity("材料", "1") };
                dgvZl_Zlsfbz.DataSource = lbs;
                dgvZl_Zlsfbz.DisplayMember = "name";
                dgvZl_Zlsfbz.ValueMember = "value";

                dgvZl_Pcmc00.Visible = false;
                dgvZl_Ts0000.Visible = false;
                dgvZl_Tsdw00.Visible = false;
                dgvZl_Sfje00.Visible = true;
            }
            //是否开启住院病人药品上移的关联标志
            if (SystemUtil.GetSystemParameter("YS_SFKQMBSYCSPXGLBZ", "N") == "Y")
            {
                dgvTemplate_GLBZID.Visible = false;
                dgvTemplate_GLBZMC.Visible = true;
                superTabItem4.Visible = true;
            }

            if (SystemUtil.GetSystemParameter("YS_CFMBWHSFZCSDSRMSXYZ", "N") == "Y")
            {
                this.panelEx3.Visible = true;
            }

            // Called last, after every grid, selector and tree setting above is in place.
            BindDj();
        }
        #region:获取模板类别
        /// <summary>
        /// Rebuilds the tree from scratch. The empty parent key asks GetCategoryList for the top
        /// level, but only list[0] becomes a node; any further top-level entries are ignored.
        /// ServiceException is shown with its ErrMsg and ErrInfo, and any other exception with its
        /// message and full text. A null list throws and lands in the general handler.
        /// </summary>
        private void BindTvCategory()
        {
            try
            {
                tvCategory.Nodes.Clear();
                ArrayList list = Xt_yzmblbHandler.GetCategoryList("", mbgs00, symbys, symbks, userId, null);
                if (list.Count > 0)
                {
                    Xt_yzmblbDTO lbFirstLevelDto = (Xt_yzmblbDTO)list[0];
                    TreeNode rootNode = new TreeNode();
                    rootNode.Text = lbFirstLevelDto.Mblbmc;
                    // Tag keeps the whole DTO because tvCategory_AfterExpand reads its Mblbbh to
                    // fetch the children. Name holds the category id as a string.
                    rootNode.Tag = lbFirstLevelDto;
                    rootNode.Name = lbFirstLevelDto.Mblbid.ToString();
                    //添加子节点，以后一展开的方式添加。
                    rootNode.Nodes.Add(new TreeNode());
                    // The root is added to the tree before Expand, so the expand acts on the
                    // displayed node and raises AfterExpand, which loads its children straight
                    // away.
                    tvCategory.Nodes.Add(rootNode);
                    rootNode.Expand();
                }
            }
            catch (ServiceException se)
            {
                MessageBoxX.Show(se.ErrMsg, se.ErrInfo, "处方模板管理", MessageBoxIconX.Error);
            }
            catch (Exception e)
            {
                MessageBoxX.Show(e.Message, e.ToString(), "处方模板管理", MessageBoxIconX.Error);
            }
        }
        #endregion

        #region:节点展开,获取其子节点
        /// <summary>
        /// Runs on every expand, not just the first. Clearing Nodes drops the placeholder but also
        /// throws away any child added since the last load, such as an unsaved node from 新建分类. It
        /// also discards the expanded state of deeper nodes. The children are then refetched using
        /// this node's Mblbbh as the parent key.
        /// </summary>
        private void tvCategory_AfterExpand(object sender, TreeViewEventArgs e)
        {
            try
            {
                e.Node.Nodes.Clear();
                // If the node's Tag is not an Xt_yzmblbDTO (for example a new node that was never
                // saved), the as-cast yields null. Reading Mblbbh then throws, and the general
                // handler shows the error.
                ArrayList list = Xt_yzmblbHandler.GetCategoryList((e.Node.Tag as Xt_yzmblbDTO).Mblbbh, mbgs00, symbys, symbks, userId, null);
                foreach (Xt_yzmblbDTO lbDto in list)
                {
                    TreeNode n = new TreeNode();
                    n.Text = lbDto.Mblbmc;
                    n.Tag = lbDto;
                    n.Name = lbDto.Mblbid.ToString();
                    //添加子节点，以后一展开的方式添加。
                    n.Nodes.Add(new TreeNode());
                    e.Node.Nodes.Add(n);
                }
            }
            catch (ServiceException se)
            {
                MessageBoxX.Show(se.ErrMsg, se.ErrInfo, "处方模板管理", MessageBoxIconX.Error);
            }
            catch (Exception e1)
            {
                MessageBoxX.Show(e1.Message, e1.ToString(), "处方模板管理", MessageBoxIconX.Error);
            }
        }
        #endregion

        #region:新建分类
        /// <summary>
        /// Adds an editable child under the node chosen by the right-click in tvCategory_MouseDown.
        /// The node is created only in the tree here, and saving it is left to other handlers.
        /// </summary>
        private void 新建分类ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // The new node has no Tag and no Name; it carries only the placeholder text until
                // it is edited.
                TreeNode tn = new TreeNode();
                tn.Text = "请输入";
                // With no node selected, SelectedNode is null. The resulting exception is caught
                // and shown by the general handler below. The node is expanded first: expanding it
                // later (selecting tn does) reloads its children and would drop tn.
                tvCategory.SelectedNode.Expand();
                tvCategory.SelectedNode.Nodes.Add(tn);
                tvCategory.SelectedNode = tn;
                // TreeNode.BeginEdit throws InvalidOperationException if the tree's LabelEdit is
                // off. That error would reach the general handler below.
                tn.BeginEdit();
            }
            catch (ServiceException se)
            {
                MessageBoxX.Show(se.ErrMsg, se.ErrInfo, "处方模板管理", MessageBoxIconX.Error);
            }
            catch (Exception ex)
            {
                MessageBoxX.Show(ex.Message, ex.ToString(), "处方模板管理", MessageBoxIconX.Error);
            }
        }
        #endregion

        /// <summary>
        /// 实现右键菜单
        /// </summary>
        private void tvCategory_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                //选择鼠标点击位置的节点 
                System.Drawing.Point p = new System.Drawing.Point();
                p.X = e.X;
                p.Y = e.Y;
                TreeNode treeNode = tvCategory.GetNodeAt(p);
                // Clicking empty space sets SelectedNode to null. The three node commands are then
                // hidden, which keeps them from running on a null selection.
                tvCategory.SelectedNode = treeNode;

                //如果鼠标点击位置没有节点，则隐藏对应的右键功能
                if (treeNode == null)
                {
                    新建分类ToolStripMenuItem.Visible = false;
                    修改分类ToolStripMenuItem.Visible = false;
                    删除分类ToolStripMenuItem.Visible = false;
                }
                else
                {
                    新建分类ToolStripMenuItem.Visible = true;
                    修改分类ToolStripMenuItem.Visible = true;
                    删除分类ToolStripMenuItem.Visible = true;
                }
                //如果树中还没有任何节点，则打开添加一级分类功能
                if (tvCategory.Nodes.Count == 0)
                {
                    新建顶级分类ToolStripMenuItem.Visible = true;
                }
                else
                {
                    新建顶级分类ToolStripMenuItem.Visible = false;
                }
            }
        }
    }
}
