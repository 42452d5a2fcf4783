/*
 * A user control that copies prescription template categories from a node of one department into a
 * node of another. On load it fills the department lists, binds each department's categories into
 * its node combo, and shows either a name box with a create button or a target-node combo. Several
 * fields are shared between handlers: symbks holds the department of the last bound or created
 * category and is read by BindNode and CreateNode, so it must be set before either runs. The
 * import reads des_mblbid, which is set either by CreateNode or from the target-node combo.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using com.obvivio.his.model.emr.dto;
using Com.Obvivio.OutpatientEMR.Common.Handler;
using Com.Obvivio.PubSystem.Common;
using Com.Obvivio.PubSystem.Common.Util;
using Com.Obvivio.PubSystem.Common.Handler;
using Com.Obvivio.PubSystem.Common.Exceptions;
using Com.Obvivio.OutpatientEMR.Entity.Common;

namespace Com.Obvivio.OutpatientEMR.PrescriptionTemplateManager
{
    [ToolboxItem(false)]
    public partial class UCImportTemplate : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Passed to both the category query and new categories, so only categories of this format
        /// are listed or created; the second constructor replaces the default.
        /// </summary>
        string mbgs00 = "1";//模板格式
        int symbys = 0;//使用医生
        int symbks = 0;//使科室
        Nullable<int> userid = null;//用户id
        Nullable<int> czy000 = SystemUtil.userId;//操作员
        /// <summary>
        /// Set by CreateNode or from cmb_DesNode at import time, and cleared when the user switches
        /// to new-node mode.
        /// </summary>
        Nullable<int> des_mblbid;//目标模板id
        Nullable<int> src_mblbid;//源模板id
        public UCImportTemplate()
        {
            InitializeComponent();
        }

        public UCImportTemplate(string mbgs00)
        {
            InitializeComponent();
            this.mbgs00 = mbgs00;
        }

        private void UCImportTemplate_Load(object sender, EventArgs e)
        {
            try
            {
                List<string> nodeTypeList = new List<string>();//initial nodeTypeList
                nodeTypeList.Add("新建节点");
                nodeTypeList.Add("选择节点");
                cmb_Type.DataSource = nodeTypeList;
                cmb_Type.SelectedIndex = 0;
                BindDept();//绑定科室
                // Source goes first and target second, so symbks ends up holding the target
                // department.
                cmb_Dept_SelectionChangeCommitted(cmb_SourceDept, null);//初始化源科室
                cmb_Dept_SelectionChangeCommitted(cmb_DesDept, null);//初始化目标科室信息
                cmb_Type_SelectionChangeCommitted(cmb_Type, null);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// 绑定模板科室
        /// </summary>
        /// <returns></returns>
        private bool BindDept()
        {
            // Each item's Name is the department number as text and its Value is the display name,
            // which is why ValueMember is "Name".
            ArrayList list = CommonHandler.getComboxList("to_char(BMBH00)", "BMMC00", "BM_BMBM00", " where bmxz00= '1' ", null, null, -1);
            List<NameValueEntity> cmbList = new List<NameValueEntity>();
            foreach (NameValueEntity item in list)
            {
                cmbList.Add(item);
            }
            cmb_SourceDept.DataSource = cmbList;

            // Both lists hold the same item objects, so the Find below can return an item that
            // this combo contains.
            cmb_DesDept.DataSource = list;

            cmb_DesDept.DisplayMember = "Value";
            cmb_DesDept.ValueMember = "Name";

            cmb_SourceDept.DisplayMember = "Value";
            cmb_SourceDept.ValueMember = "Name";

            // Preselects the current user's department as the target by display name; with no
            // match the first department stays selected.
            cmb_DesDept.SelectedItem = cmbList.Find(item => item.Value.ToString() == SystemUtil.deptName) ?? cmb_DesDept.SelectedItem;//初始化选择科室项
            return true;
        }

        /// <summary>
        /// 创建节点
        /// </summary>
        /// <param name="nodeName">节点名称</param>
        /// <returns></returns>
        private Xt_yzmblbDTO CreateNode(string nodeName)
        {
            Xt_yzmblbDTO node = new Xt_yzmblbDTO();
            node.Mblbbh = "01";
            node.Symbys = symbys;
            node.Symbks = symbks;
            node.Mbgs00 = mbgs00.ToString();
            node.Mblbmc = nodeName;
            // This gives an eight-digit day stamp and a 24-hour time string.
            node.Cjrq00 = DateTime.Now.ToString("yyyyMMdd");
            node.Cjsj00 = DateTime.Now.ToString("HH:mm:ss");
            // A non-numeric employee number throws here, before AddCategory is called; the click
            // handler shows the error.
            node.Czy000 = int.Parse(CommonUIUtil.GetCurUserContext().getBm_ygbm00_ygbh00().ToString());
            node = Xt_yzmblbHandler.AddCategory(node);
            // The returned id becomes the import target.
            des_mblbid = node.Mblbid;
            return node;
        }
        /// <summary>
        /// 科室选项改变
        /// </summary>
        private void cmb_Dept_SelectionChangeCommitted(object sender, EventArgs e)
        {
            try
            {
                // These are reset on every department change, so the category query always uses
                // the same user and operator filter.
                symbys = 0;
                userid = null;
                czy000 = SystemUtil.userId;

                txt_TempleteName.Text = cmb_SourceDept.Text;

                // The department number is taken from whichever combo raised the event; with no
                // item selected the cast fails and the catch shows the message.
                symbks = Convert.ToInt32((((NameValueEntity)((ComboBox)sender).SelectedItem).Name));
                if (((Control)sender).Name == cmb_DesDept.Name)
                {
                    BindNode(cmb_DesNode);
                }
                else if (((Control)sender).Name == cmb_SourceDept.Name)
                {
                    BindNode(cmb_SourceNode);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// 根据节点类型选项显示新建节点或选择节点的控件
        /// </summary>
        private void cmb_Type_SelectionChangeCommitted(object sender, EventArgs e)
        {
            try
            {
                // This is a reference comparison, and it matches because the list holds the same
                // interned literal that was added in Load.
                if (cmb_Type.SelectedValue == (object)"新建节点")
                {
                    // The new category is yet to be created: no earlier target is kept.
                    des_mblbid = null;
                    txt_TempleteName.Visible = true;
                    cmb_DesNode.Visible = false;
                    txt_TempleteName.Text = cmb_SourceDept.Text;
                    btn_createNode.Visible = true;
                }
                else
                {
                    txt_TempleteName.Visible = false;
                    btn_createNode.Visible = false;
                    cmb_DesNode.Visible = true;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// 绑定目标或者源 科室节点
        /// </summary>
        /// <param name="combobox">界面combobox</param>
        private void BindNode(ComboBox combobox)
        {
            // BindNode reads symbks when it runs, so callers set it first; for example, committing
            // department 12 sets symbks to 12 and lists that department's categories.
            List<Xt_yzmblbDTO> list = Xt_yzmblbHandler.GetAllCategoryList("", mbgs00, symbys, symbks, czy000);
            if (list != null)
            {
                // An empty list is bound too, so the combo no longer shows the previous
                // department's categories.
                combobox.DataSource = list;
                // These names differ in case from the DTO properties used elsewhere (Mblbmc,
                // Mblbid).
                combobox.DisplayMember = "MBLBMC";
                combobox.ValueMember = "MBLBID";
            }
        }

        private void btn_createNode_Click(object sender, EventArgs e)
        {
            try
            {
                if (txt_TempleteName.Text.Trim() == "")
                {
                    MessageBox.Show("请输入新建节点名称");
                    return;
                }
                // The new category takes the target department, not the one last committed.
                symbks = Convert.ToInt32(cmb_DesDept.SelectedValue);
                Xt_yzmblbDTO result = CreateNode(txt_TempleteName.Text.Trim());
                // Rebinding the target department also sets symbks to its number again, so later
                // queries use that department.
                cmb_Dept_SelectionChangeCommitted(cmb_DesDept, null);
                cmb_Type.SelectedIndex = 1;
                // The sender is ignored, because the handler reads cmb_Type directly.
                cmb_Type_SelectionChangeCommitted(null, null);
                BindNode(cmb_DesNode);
                // Find returns null if the new category is not in the rebound list, and then no
                // item is selected.
                cmb_DesNode.SelectedItem = ((List<Xt_yzmblbDTO>)cmb_DesNode.DataSource).Find(item => item.Mblbid == result.Mblbid);
                MessageBox.Show("新建节点成功");
            }
            catch (ServiceException serviceEx)
            {
                MessageBox.Show(serviceEx.ErrMsg);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void btn_Import_Click(object sender, EventArgs e)
        {
            // This is null when the source department has no categories or none is selected.
            if (cmb_SourceNode.SelectedValue == null)
            {
                MessageBox.Show("请选择模板科室");
                return;
            }
            // The visible name box means new-node mode; there the import needs an id already
            // produced by the create button.
            if (txt_TempleteName.Visible)
            {
                if (!des_mblbid.HasValue)
                {
                    MessageBox.Show("请输入新建模板名称");
                    return;
                }
            }
            else
            {
                if (cmb_DesNode.SelectedValue == null)
                {
                    MessageBox.Show("请选择需要导入的节点");
                    return;
                }
                des_mblbid = Convert.ToInt32(cmb_DesNode.SelectedValue);
            }           
            
            src_mblbid = Convert.ToInt32(cmb_SourceNode.SelectedValue);
            try
            {
                // A failure shows its message and returns early, so the success message appears
                // only after ImportCategory returns.
                Xt_yzmblbHandler.ImportCategory(src_mblbid, des_mblbid);
            }
            catch (ServiceException serEx)
            {
                MessageBox.Show(serEx.ErrMsg);
                return;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return;
            }
            MessageBox.Show("导入成功");
        }
    }
}
