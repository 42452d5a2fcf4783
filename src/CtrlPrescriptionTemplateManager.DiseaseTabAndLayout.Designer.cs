using System.Windows.Forms;

namespace Com.Obvivio.OutpatientEMR.PrescriptionTemplateManager
{
    partial class CtrlPrescriptionTemplateManager
    {
        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeDiseaseTabAndLayout()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CtrlPrescriptionTemplateManager));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.superTabItem2.PredefinedColor = DevComponents.DotNetBar.eTabItemColor.Default;
            this.superTabItem2.Text = "诊疗";
            //
            // superTabControlPanel4
            //
            this.superTabControlPanel4.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Stretch;
            this.superTabControlPanel4.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.superTabControlPanel4.Controls.Add(this.selTsbz);
            this.superTabControlPanel4.Controls.Add(dgvBz);
            this.superTabControlPanel4.DialogResult = System.Windows.Forms.DialogResult.None;
            this.superTabControlPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel4.Location = new System.Drawing.Point(0, 0);
            this.superTabControlPanel4.Name = "superTabControlPanel4";
            this.superTabControlPanel4.Size = new System.Drawing.Size(951, 201);
            this.superTabControlPanel4.TabIndex = 0;
            this.superTabControlPanel4.TabItem = this.superTabItem4;

            this.selTsbz.GlobalDataSet = null;
            this.selTsbz.Location = new System.Drawing.Point(26, 20);
            this.selTsbz.Name = "selTsbz";
            this.selTsbz.ReturnObject = null;
            this.selTsbz.Setting = new Medical.Control.DictionarySelector.SelectSettingEntity()
            {
                BlnTree = false,
                BlobField = "",
                ColorField = "",
                CTableName = "",
                Displayname = "",
                FieldList = { ((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity13.FieldList"))), ((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity13.FieldList1"))), ((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity13.FieldList2"))), ((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity13.FieldList3"))) },
                GlobalDataSet = null,
                Id = 0,
                IdField = "",
                KeepConn = false,
                Name = null,
                NameField = "MC0000",
                OrderClause = "",
                PageCount = "",
                PageFlag = false,
                Remark = null,
                SelectFieldList = { ((Medical.Control.DictionarySelector.SelectFieldEntity)(resources.GetObject("selectSettingEntity13.SelectFieldList"))), ((Medical.Control.DictionarySelector.SelectFieldEntity)(resources.GetObject("selectSettingEntity13.SelectFieldList1"))), ((Medical.Control.DictionarySelector.SelectFieldEntity)(resources.GetObject("selectSettingEntity13.SelectFieldList2"))), ((Medical.Control.DictionarySelector.SelectFieldEntity)(resources.GetObject("selectSettingEntity13.SelectFieldList3"))) },
                SelectMatch = Medical.Control.DictionarySelector.SelectMatch.begin_with,
                SelectorSize = new System.Drawing.Size(412, 298),
                SmallForm = false,
                SortNumber = 0,
                TableName = "(select distinct BH0000,pysm00,wbsm00,MC0000,MZZYBZ,TSBZFL,SFYX00 from BM_TSBZB0 )",
                Top = "100",
                TreeCTableName = null,
                TreeLevelChildField = null,
                TreeLevelField = null,
                TreeLevelNumber = 0,
                TreeLevelParentField = null,
                TreeLevelType = null,
                TreeMatchField = null,
                TreeMatchFieldType = null,
                TreeMatchType = null,
                TreeNameField = null,
                TreeOrderClause = null,
                TreeTableName = null,
                TreeValueField = null,
                TreeWhereClause = null,
                WhereClause = "SFYX00='1' AND TSBZFL='0' AND MZZYBZ IN( '0','2')"
            };
            this.selTsbz.Size = new System.Drawing.Size(100, 21);
            this.selTsbz.TabIndex = 5;
            this.selTsbz.Visible = false;
            this.selTsbz.OnValueChanged += new System.EventHandler(this.selTsbz_OnValueChanged);



            // 
            // dgvBz
            // 
            this.dgvBz.AllowUserToDeleteRows = false;
            this.dgvBz.BackgroundColor = System.Drawing.Color.White;
            this.dgvBz.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvBz.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.BH0000,
            this.BZMC00,
            this.PYSM00,
            this.WBSM00});
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvBz.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgvBz.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvBz.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgvBz.Location = new System.Drawing.Point(0, 0);
            this.dgvBz.Name = "dgvBz";
            this.dgvBz.ReadOnly = true;
            this.dgvBz.RowHeadersWidth = 20;
            this.dgvBz.RowTemplate.Height = 23;
            this.dgvBz.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvBz.Size = new System.Drawing.Size(951, 201);
            this.dgvBz.TabIndex = 2;
            this.dgvBz.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvBz_CellClick);
            this.dgvBz.EditingControlShowing += new DataGridViewEditingControlShowingEventHandler(this.dgvBz_EditingControlShowing);

            // BH0000
            // 
            this.BH0000.DataPropertyName = "BH0000";
            this.BH0000.HeaderText = "BH0000";
            this.BH0000.Name = "BH0000";
            this.BH0000.ReadOnly = true;
            this.BH0000.Visible = false;
            // 
            // BZMC00
            // 
            this.BZMC00.DataPropertyName = "MC0000";
            this.BZMC00.HeaderText = "病种名称";
            this.BZMC00.Name = "BZMC00";
            this.BZMC00.ReadOnly = true;
            // 
            // PYSM00
            // 
            this.PYSM00.DataPropertyName = "PYSM00";
            this.PYSM00.HeaderText = "拼音";
            this.PYSM00.Name = "PYSM00";
            this.PYSM00.ReadOnly = true;
            // 
            // WBSM00
            // 
            this.WBSM00.DataPropertyName = "WBSM00";
            this.WBSM00.HeaderText = "五笔";
            this.WBSM00.Name = "WBSM00";
            this.WBSM00.ReadOnly = true;

            // 
            // superTabItem4
            // 
            this.superTabItem4.AccessibleRole = System.Windows.Forms.AccessibleRole.Default;
            this.superTabItem4.AttachedControl = this.superTabControlPanel4;
            this.superTabItem4.GlobalItem = false;
            this.superTabItem4.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
            this.superTabItem4.Name = "superTabItem4";
            this.superTabItem4.PredefinedColor = DevComponents.DotNetBar.eTabItemColor.Default;
            this.superTabItem4.Text = "关联病种";
            this.superTabItem4.Visible = false;


            // 
            // dgvTemplate_Mbid00
            // 
            this.dgvTemplate_Mbid00.DataPropertyName = "Mbid00";
            this.dgvTemplate_Mbid00.HeaderText = "Mbid00";
            this.dgvTemplate_Mbid00.Name = "dgvTemplate_Mbid00";
            this.dgvTemplate_Mbid00.ReadOnly = true;
            this.dgvTemplate_Mbid00.Visible = false;
            // 
            // dgvTemplate_Mbnrbz
            // 
            this.dgvTemplate_Mbnrbz.DataPropertyName = "Mbnrbz";
            this.dgvTemplate_Mbnrbz.HeaderText = "内容";
            this.dgvTemplate_Mbnrbz.Name = "dgvTemplate_Mbnrbz";
            this.dgvTemplate_Mbnrbz.ReadOnly = true;
            // 
            // dgvTemplate_Mbmc00
            // 
            this.dgvTemplate_Mbmc00.DataPropertyName = "Mbmc00";
            this.dgvTemplate_Mbmc00.HeaderText = "模板名称";
            this.dgvTemplate_Mbmc00.Name = "dgvTemplate_Mbmc00";
            this.dgvTemplate_Mbmc00.ReadOnly = true;
            this.dgvTemplate_Mbmc00.Width = 250;
            // 
            // dgvTemplate_Bz0000
            // 
            this.dgvTemplate_Bz0000.DataPropertyName = "Bz0000";
            this.dgvTemplate_Bz0000.HeaderText = "备注";
            this.dgvTemplate_Bz0000.Name = "dgvTemplate_Bz0000";
            this.dgvTemplate_Bz0000.ReadOnly = true;
            // 
            // dgvTemplate_Pysm00
            // 
            this.dgvTemplate_Pysm00.DataPropertyName = "Pysm00";
            this.dgvTemplate_Pysm00.HeaderText = "拼音码";
            this.dgvTemplate_Pysm00.Name = "dgvTemplate_Pysm00";
            this.dgvTemplate_Pysm00.ReadOnly = true;
            // 
            // dgvTemplate_Wbsm00
            // 
            this.dgvTemplate_Wbsm00.DataPropertyName = "Wbsm00";
            this.dgvTemplate_Wbsm00.HeaderText = "五笔码";
            this.dgvTemplate_Wbsm00.Name = "dgvTemplate_Wbsm00";
            this.dgvTemplate_Wbsm00.ReadOnly = true;
            // 
            // dgvTemplate_Yxbz00
            // 
            this.dgvTemplate_Yxbz00.DataPropertyName = "Yxbz00";
            this.dgvTemplate_Yxbz00.HeaderText = "有效";
            this.dgvTemplate_Yxbz00.Name = "dgvTemplate_Yxbz00";
            this.dgvTemplate_Yxbz00.ReadOnly = true;

            // 
            // dgvTemplate_Plxh00
            // 
            this.dgvTemplate_Plxh00.DataPropertyName = "plxh00";
            this.dgvTemplate_Plxh00.HeaderText = "排序序号";
            this.dgvTemplate_Plxh00.Name = "dgvTemplate_Plxh00";
            this.dgvTemplate_Plxh00.ReadOnly = true;
            this.dgvTemplate_Plxh00.Visible = false;
            // 
            // dgvTemplate_Zyzjyf
            // 
            this.dgvTemplate_Zyzjyf.DataPropertyName = "Zyzjyf";
            this.dgvTemplate_Zyzjyf.HeaderText = "中药整剂用法";
            this.dgvTemplate_Zyzjyf.Name = "dgvTemplate_Zyzjyf";
            this.dgvTemplate_Zyzjyf.ReadOnly = true;
            this.dgvTemplate_Zyzjyf.Visible = false;
            // 
            // dgvTemplate_Mbje00
            // 
            this.dgvTemplate_Mbje00.DataPropertyName = "Mbje00";
            this.dgvTemplate_Mbje00.HeaderText = "模板金额";
            this.dgvTemplate_Mbje00.Name = "dgvTemplate_Mbje00";
            this.dgvTemplate_Mbje00.ReadOnly = true;
            // 
            // dgvTemplate_GLBZID
            // 
            this.dgvTemplate_GLBZID.DataPropertyName = "GLBZBH";
            this.dgvTemplate_GLBZID.HeaderText = "dgvTemplate_GLBZID";
            this.dgvTemplate_GLBZID.Name = "dgvTemplate_GLBZID";
            this.dgvTemplate_GLBZID.ReadOnly = true;
            this.dgvTemplate_GLBZID.Visible = false;
            // 
            // dgvTemplate_GLBZMC
            // 
            this.dgvTemplate_GLBZMC.DataPropertyName = "GLBZMC";
            this.dgvTemplate_GLBZMC.HeaderText = "关联病种";
            this.dgvTemplate_GLBZMC.Name = "dgvTemplate_GLBZMC";
            this.dgvTemplate_GLBZMC.ReadOnly = true;
            this.dgvTemplate_GLBZMC.Visible = false;
            // 
            // XDFKC0
            // 
            this.XDFKC0.DataPropertyName = "XDFKC0";
            this.XDFKC0.HeaderText = "XDFKC0";
            this.XDFKC0.Name = "XDFKC0";
            this.XDFKC0.ReadOnly = true;
            this.XDFKC0.Visible = false;
            // 
            // DJFS00
            // 
            this.DJFS00.DataPropertyName = "DJFS00";
            this.DJFS00.HeaderText = "DJFS00";
            this.DJFS00.Name = "DJFS00";
            this.DJFS00.ReadOnly = true;
            this.DJFS00.Visible = false;
            // 
            // DJFSMC
            // 
            this.DJFSMC.DataPropertyName = "DJFSMC";
            this.DJFSMC.HeaderText = "DJFSMC";
            this.DJFSMC.Name = "DJFSMC";
            this.DJFSMC.ReadOnly = true;
            this.DJFSMC.Visible = false;
            // 
            // CtrlPrescriptionTemplateManager
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.bar1);
            this.Name = "CtrlPrescriptionTemplateManager";
            this.Size = new System.Drawing.Size(1029, 720);
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).EndInit();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.ResumeLayout(false);
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvTemplate)).EndInit();
            this.panelEx1.ResumeLayout(false);
            this.panTemplate.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewX1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.superTabControl1)).EndInit();
            this.superTabControl1.ResumeLayout(false);
            this.superTabControlPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvZy)).EndInit();
            this.panelEx2.ResumeLayout(false);
            this.superTabControlPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvXcy)).EndInit();
            this.superTabControlPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvZl)).EndInit();
            this.panelEx3.ResumeLayout(false);
            this.superTabControlPanel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvBz)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
