namespace Com.Obvivio.OutpatientEMR.PrescriptionTemplateManager
{
    partial class UCImportTemplate
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.cmb_SourceNode = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cmb_DesNode = new System.Windows.Forms.ComboBox();
            this.cmb_SourceDept = new System.Windows.Forms.ComboBox();
            this.cmb_DesDept = new System.Windows.Forms.ComboBox();
            this.txt_TempleteName = new System.Windows.Forms.TextBox();
            this.btn_Import = new System.Windows.Forms.Button();
            this.cmb_Type = new System.Windows.Forms.ComboBox();
            this.btn_createNode = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(35, 52);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(83, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "选择模板科室:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(327, 52);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(83, 12);
            this.label2.TabIndex = 4;
            this.label2.Text = "选择模板节点:";
            // 
            // cmb_SourceNode
            // 
            this.cmb_SourceNode.BackColor = System.Drawing.Color.FromArgb(196, 222, 255);
            this.cmb_SourceNode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_SourceNode.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmb_SourceNode.FormattingEnabled = true;
            this.cmb_SourceNode.Location = new System.Drawing.Point(426, 52);
            this.cmb_SourceNode.Name = "cmb_SourceNode";
            this.cmb_SourceNode.Size = new System.Drawing.Size(204, 20);
            this.cmb_SourceNode.TabIndex = 5;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(35, 125);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(59, 12);
            this.label3.TabIndex = 6;
            this.label3.Text = "导入科室:";
            // 
            // cmb_DesNode
            // 
            this.cmb_DesNode.BackColor = System.Drawing.Color.FromArgb(196, 222, 255);
            this.cmb_DesNode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_DesNode.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmb_DesNode.FormattingEnabled = true;
            this.cmb_DesNode.Location = new System.Drawing.Point(426, 125);
            this.cmb_DesNode.Name = "cmb_DesNode";
            this.cmb_DesNode.Size = new System.Drawing.Size(204, 20);
            this.cmb_DesNode.TabIndex = 9;
            this.cmb_DesNode.Visible = false;
            // 
            // cmb_SourceDept
            // 
            this.cmb_SourceDept.BackColor = System.Drawing.Color.FromArgb(196, 222, 255);
            this.cmb_SourceDept.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_SourceDept.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmb_SourceDept.FormattingEnabled = true;
            this.cmb_SourceDept.Location = new System.Drawing.Point(137, 51);
            this.cmb_SourceDept.Name = "cmb_SourceDept";
            this.cmb_SourceDept.Size = new System.Drawing.Size(177, 20);
            this.cmb_SourceDept.TabIndex = 10;
            this.cmb_SourceDept.SelectionChangeCommitted += new System.EventHandler(this.cmb_Dept_SelectionChangeCommitted);
            // 
            // cmb_DesDept
            // 
            this.cmb_DesDept.BackColor = System.Drawing.Color.FromArgb(196, 222, 255);
            this.cmb_DesDept.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_DesDept.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmb_DesDept.FormattingEnabled = true;
            this.cmb_DesDept.Location = new System.Drawing.Point(137, 125);
            this.cmb_DesDept.Name = "cmb_DesDept";
            this.cmb_DesDept.Size = new System.Drawing.Size(177, 20);
            this.cmb_DesDept.TabIndex = 11;
            this.cmb_DesDept.SelectionChangeCommitted += new System.EventHandler(this.cmb_Dept_SelectionChangeCommitted);
            // 
            // txt_TempleteName
            // 
            this.txt_TempleteName.BackColor = System.Drawing.Color.FromArgb(196, 222, 255);
            this.txt_TempleteName.Location = new System.Drawing.Point(426, 125);
            this.txt_TempleteName.Name = "txt_TempleteName";
            this.txt_TempleteName.Size = new System.Drawing.Size(100, 21);
            this.txt_TempleteName.TabIndex = 12;
            // 
            // btn_Import
            // 
            this.btn_Import.Location = new System.Drawing.Point(329, 174);
            this.btn_Import.Name = "btn_Import";
            this.btn_Import.Size = new System.Drawing.Size(75, 23);
            this.btn_Import.TabIndex = 13;
            this.btn_Import.Text = "导入";
            this.btn_Import.UseVisualStyleBackColor = true;
            this.btn_Import.Click += new System.EventHandler(this.btn_Import_Click);
            // 
            // cmb_Type
            // 
            this.cmb_Type.BackColor = System.Drawing.Color.FromArgb(196, 222, 255);
            this.cmb_Type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_Type.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmb_Type.FormattingEnabled = true;
            this.cmb_Type.Location = new System.Drawing.Point(329, 125);
            this.cmb_Type.Name = "cmb_Type";
            this.cmb_Type.Size = new System.Drawing.Size(81, 20);
            this.cmb_Type.TabIndex = 15;
            this.cmb_Type.SelectionChangeCommitted += new System.EventHandler(this.cmb_Type_SelectionChangeCommitted);
            // 
            // btn_createNode
            // 
            this.btn_createNode.Location = new System.Drawing.Point(555, 125);
            this.btn_createNode.Name = "btn_createNode";
            this.btn_createNode.Size = new System.Drawing.Size(75, 23);
            this.btn_createNode.TabIndex = 16;
            this.btn_createNode.Text = "新建节点";
            this.btn_createNode.UseVisualStyleBackColor = true;
            this.btn_createNode.Click += new System.EventHandler(this.btn_createNode_Click);
            // 
            // UCImportTemplate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(196, 222, 255);
            this.Controls.Add(this.btn_createNode);
            this.Controls.Add(this.cmb_Type);
            this.Controls.Add(this.btn_Import);
            this.Controls.Add(this.txt_TempleteName);
            this.Controls.Add(this.cmb_DesDept);
            this.Controls.Add(this.cmb_SourceDept);
            this.Controls.Add(this.cmb_DesNode);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.cmb_SourceNode);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Name = "UCImportTemplate";
            this.Size = new System.Drawing.Size(689, 243);
            this.Load += new System.EventHandler(this.UCImportTemplate_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cmb_SourceNode;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cmb_DesNode;
        private System.Windows.Forms.ComboBox cmb_SourceDept;
        private System.Windows.Forms.ComboBox cmb_DesDept;
        private System.Windows.Forms.TextBox txt_TempleteName;
        private System.Windows.Forms.Button btn_Import;
        private System.Windows.Forms.ComboBox cmb_Type;
        private System.Windows.Forms.Button btn_createNode;
    }
}
