using Medical.Control.DictionarySelector;
namespace Com.Obvivio.OutpatientEMR.PrescriptionTemplateManager
{
    partial class CtrlPrescriptionTemplateManager
    {
        void InitializeTemplatePanel()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CtrlPrescriptionTemplateManager));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.labelX5.BackgroundStyle.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX5.BackgroundStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.labelX5.BackgroundStyle.TextShadowColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX5.BackgroundStyle.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.EllipsisCharacter;
            this.labelX5.BorderSide = DevComponents.DotNetBar.eBorderSide.All;
            this.labelX5.BorderType = DevComponents.DotNetBar.eBorderType.None;
            this.labelX5.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.labelX5.Location = new System.Drawing.Point(331, 4);
            this.labelX5.Name = "labelX5";
            this.labelX5.RenderMode = DevComponents.DotNetBar.eRenderMode.Instance;
            this.labelX5.Size = new System.Drawing.Size(111, 23);
            this.labelX5.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.labelX5.TabIndex = 4;
            this.labelX5.Text = "折扣：      %";
            this.labelX5.TextAlignment = System.Drawing.StringAlignment.Near;
            this.labelX5.TextLineAlignment = System.Drawing.StringAlignment.Center;
            this.labelX5.TextOrientation = DevComponents.DotNetBar.eOrientation.Horizontal;

            this.btnTcxmSave.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnTcxmSave.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.btnTcxmSave.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnTcxmSave.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnTcxmSave.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.btnTcxmSave.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.btnTcxmSave.Location = new System.Drawing.Point(272, 4);
            this.btnTcxmSave.Name = "btnTcxmSave";
            this.btnTcxmSave.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.btnTcxmSave.RenderMode = DevComponents.DotNetBar.eRenderMode.Instance;
            this.btnTcxmSave.Size = new System.Drawing.Size(49, 23);
            this.btnTcxmSave.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnTcxmSave.TabIndex = 3;
            this.btnTcxmSave.Text = "保  存";
            this.btnTcxmSave.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Center;
            this.btnTcxmSave.Click += new System.EventHandler(this.btnTcxmSave_Click);

            this.lblTcxx.BackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.lblTcxx.BackgroundStyle.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.lblTcxx.BackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.lblTcxx.BackgroundStyle.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.TopLeft;
            this.lblTcxx.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.None;
            this.lblTcxx.BackgroundStyle.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.lblTcxx.BackgroundStyle.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.lblTcxx.BackgroundStyle.BorderColorLight2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.lblTcxx.BackgroundStyle.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.lblTcxx.BackgroundStyle.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.lblTcxx.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.None;
            this.lblTcxx.BackgroundStyle.BorderLeftColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.lblTcxx.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.None;
            this.lblTcxx.BackgroundStyle.BorderRightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.lblTcxx.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.None;
            this.lblTcxx.BackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.lblTcxx.BackgroundStyle.Class = "";
            this.lblTcxx.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblTcxx.BackgroundStyle.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.lblTcxx.BackgroundStyle.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.lblTcxx.BackgroundStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.lblTcxx.BackgroundStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.lblTcxx.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.lblTcxx.BackgroundStyle.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.lblTcxx.BackgroundStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.lblTcxx.BackgroundStyle.TextShadowColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.lblTcxx.BackgroundStyle.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.EllipsisCharacter;
            this.lblTcxx.BorderSide = DevComponents.DotNetBar.eBorderSide.All;
            this.lblTcxx.BorderType = DevComponents.DotNetBar.eBorderType.None;
            this.lblTcxx.ForeColor = System.Drawing.Color.Red;
            this.lblTcxx.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.lblTcxx.Location = new System.Drawing.Point(458, 4);
            this.lblTcxx.Name = "lblTcxx";
            this.lblTcxx.RenderMode = DevComponents.DotNetBar.eRenderMode.Instance;
            this.lblTcxx.Size = new System.Drawing.Size(574, 23);
            this.lblTcxx.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.lblTcxx.TabIndex = 2;
            this.lblTcxx.TextAlignment = System.Drawing.StringAlignment.Near;
            this.lblTcxx.TextLineAlignment = System.Drawing.StringAlignment.Center;
            this.lblTcxx.TextOrientation = DevComponents.DotNetBar.eOrientation.Horizontal;

            this.selTcxm.GlobalDataSet = null;
            this.selTcxm.Location = new System.Drawing.Point(88, 4);
            this.selTcxm.Name = "selTcxm";
            this.selTcxm.ReturnObject = null;
            SelectSettingEntity selectSettingEntity2= new SelectSettingEntity();
            selectSettingEntity2.BlnTree = false;
            selectSettingEntity2.BlobField = "";
            selectSettingEntity2.ColorField = "";
            selectSettingEntity2.CTableName = "";
            selectSettingEntity2.Displayname = "";
            selectSettingEntity2.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity2.FieldList"))));
            selectSettingEntity2.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity2.FieldList1"))));
            selectSettingEntity2.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity2.FieldList2"))));
            selectSettingEntity2.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity2.FieldList3"))));
            selectSettingEntity2.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity2.FieldList4"))));
            selectSettingEntity2.GlobalDataSet = null;
            selectSettingEntity2.Id = 0;
            selectSettingEntity2.IdField = "";
            selectSettingEntity2.KeepConn = false;
            selectSettingEntity2.Name = null;
            selectSettingEntity2.NameField = "ZLXMJC";
            selectSettingEntity2.OrderClause = "";
            selectSettingEntity2.PageCount = "";
            selectSettingEntity2.PageFlag = false;
            selectSettingEntity2.Remark = null;
            selectSettingEntity2.SelectFieldList.Add(((Medical.Control.DictionarySelector.SelectFieldEntity)(resources.GetObject("selectSettingEntity2.SelectFieldList"))));
            selectSettingEntity2.SelectFieldList.Add(((Medical.Control.DictionarySelector.SelectFieldEntity)(resources.GetObject("selectSettingEntity2.SelectFieldList1"))));
            selectSettingEntity2.SelectFieldList.Add(((Medical.Control.DictionarySelector.SelectFieldEntity)(resources.GetObject("selectSettingEntity2.SelectFieldList2"))));
            selectSettingEntity2.SelectFieldList.Add(((Medical.Control.DictionarySelector.SelectFieldEntity)(resources.GetObject("selectSettingEntity2.SelectFieldList3"))));
            selectSettingEntity2.SelectMatch = Medical.Control.DictionarySelector.SelectMatch.Contain;
            selectSettingEntity2.SelectorSize = new System.Drawing.Size(412, 298);
            selectSettingEntity2.SmallForm = false;
            selectSettingEntity2.SortNumber = 0;
            selectSettingEntity2.TableName = "BM_ZLZD00";
            selectSettingEntity2.Top = "";
            selectSettingEntity2.TreeCTableName = null;
            selectSettingEntity2.TreeLevelChildField = null;
            selectSettingEntity2.TreeLevelField = null;
            selectSettingEntity2.TreeLevelNumber = 0;
            selectSettingEntity2.TreeLevelParentField = null;
            selectSettingEntity2.TreeLevelType = null;
            selectSettingEntity2.TreeMatchField = null;
            selectSettingEntity2.TreeMatchFieldType = null;
            selectSettingEntity2.TreeMatchType = null;
            selectSettingEntity2.TreeNameField = null;
            selectSettingEntity2.TreeOrderClause = null;
            selectSettingEntity2.TreeTableName = null;
            selectSettingEntity2.TreeValueField = null;
            selectSettingEntity2.TreeWhereClause = null;
            selectSettingEntity2.WhereClause = "SFTCXM='1' AND TZRQ00 IS NULL";
            this.selTcxm.Setting = selectSettingEntity2;
            this.selTcxm.Size = new System.Drawing.Size(178, 21);
            this.selTcxm.TabIndex = 1;
            this.selTcxm.OnValueChanged += new System.EventHandler(this.selTcxm_OnValueChanged);

            this.labelX1.BackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX1.BackgroundStyle.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.labelX1.BackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX1.BackgroundStyle.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.TopLeft;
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
            this.labelX1.BorderSide = DevComponents.DotNetBar.eBorderSide.All;
            this.labelX1.BorderType = DevComponents.DotNetBar.eBorderType.None;
            this.labelX1.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.labelX1.Location = new System.Drawing.Point(3, 3);
            this.labelX1.Name = "labelX1";
            this.labelX1.RenderMode = DevComponents.DotNetBar.eRenderMode.Instance;
            this.labelX1.Size = new System.Drawing.Size(91, 23);
            this.labelX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.labelX1.TabIndex = 0;
            this.labelX1.Text = "套餐对应项目：";
            this.labelX1.TextAlignment = System.Drawing.StringAlignment.Near;
            this.labelX1.TextLineAlignment = System.Drawing.StringAlignment.Center;
            this.labelX1.TextOrientation = DevComponents.DotNetBar.eOrientation.Horizontal;

            this.panTemplate.CanvasColor = System.Drawing.SystemColors.Control;
            this.panTemplate.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panTemplate.Controls.Add(this.txtBz0000);
            this.panTemplate.Controls.Add(this.cbYxbz00);
            this.panTemplate.Controls.Add(this.txtWbsm00);
            this.panTemplate.Controls.Add(this.txtPysm00);
            this.panTemplate.Controls.Add(this.txtMbmc00);
            this.panTemplate.Controls.Add(this.dataGridViewX1);
            this.panTemplate.DialogResult = System.Windows.Forms.DialogResult.None;
            this.panTemplate.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panTemplate.Location = new System.Drawing.Point(0, 440);
            this.panTemplate.Name = "panTemplate";
            this.panTemplate.Size = new System.Drawing.Size(776, 41);
            this.panTemplate.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panTemplate.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panTemplate.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panTemplate.Style.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.TopLeft;
            this.panTemplate.Style.Border = DevComponents.DotNetBar.eBorderType.Etched;
            this.panTemplate.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panTemplate.Style.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.panTemplate.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.All;
            this.panTemplate.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.panTemplate.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panTemplate.Style.GradientAngle = 90;
            this.panTemplate.Style.LineAlignment = System.Drawing.StringAlignment.Center;
            this.panTemplate.Style.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.panTemplate.StyleMouseDown.Alignment = System.Drawing.StringAlignment.Near;
            this.panTemplate.StyleMouseDown.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.TopLeft;
            this.panTemplate.StyleMouseDown.Border = DevComponents.DotNetBar.eBorderType.None;
            this.panTemplate.StyleMouseDown.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.panTemplate.StyleMouseDown.BorderSide = DevComponents.DotNetBar.eBorderSide.All;
            this.panTemplate.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.panTemplate.StyleMouseDown.LineAlignment = System.Drawing.StringAlignment.Center;
            this.panTemplate.StyleMouseDown.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.panTemplate.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Near;
            this.panTemplate.StyleMouseOver.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.TopLeft;
            this.panTemplate.StyleMouseOver.Border = DevComponents.DotNetBar.eBorderType.None;
            this.panTemplate.StyleMouseOver.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.panTemplate.StyleMouseOver.BorderSide = DevComponents.DotNetBar.eBorderSide.All;
            this.panTemplate.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.panTemplate.StyleMouseOver.LineAlignment = System.Drawing.StringAlignment.Center;
            this.panTemplate.StyleMouseOver.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.panTemplate.TabIndex = 2;
            this.panTemplate.Visible = false;

            this.txtBz0000.Border.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtBz0000.Border.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.txtBz0000.Border.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtBz0000.Border.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.TopLeft;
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
            this.txtBz0000.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtBz0000.Location = new System.Drawing.Point(670, 20);
            this.txtBz0000.Name = "txtBz0000";
            this.txtBz0000.RenderMode = DevComponents.DotNetBar.eRenderMode.Instance;
            this.txtBz0000.Size = new System.Drawing.Size(100, 21);
            this.txtBz0000.TabIndex = 7;
            this.txtBz0000.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideOnFocus;

            this.cbYxbz00.DisplayMember = "Text";
            this.cbYxbz00.Dock = System.Windows.Forms.DockStyle.Left;
            this.cbYxbz00.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbYxbz00.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbYxbz00.FormattingEnabled = true;
            this.cbYxbz00.ItemHeight = 15;
            this.cbYxbz00.Location = new System.Drawing.Point(570, 20);
            this.cbYxbz00.Name = "cbYxbz00";
            this.cbYxbz00.Size = new System.Drawing.Size(100, 21);
            this.cbYxbz00.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cbYxbz00.TabIndex = 5;
            this.cbYxbz00.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideOnFocus;

            this.txtWbsm00.Border.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtWbsm00.Border.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.txtWbsm00.Border.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtWbsm00.Border.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.TopLeft;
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
            this.txtWbsm00.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtWbsm00.Location = new System.Drawing.Point(470, 20);
            this.txtWbsm00.MaxLength = 50;
            this.txtWbsm00.Name = "txtWbsm00";
            this.txtWbsm00.RenderMode = DevComponents.DotNetBar.eRenderMode.Instance;
            this.txtWbsm00.Size = new System.Drawing.Size(100, 21);
            this.txtWbsm00.TabIndex = 6;
            this.txtWbsm00.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideOnFocus;

            this.txtPysm00.Border.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtPysm00.Border.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.txtPysm00.Border.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtPysm00.Border.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.TopLeft;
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
            this.txtPysm00.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtPysm00.Location = new System.Drawing.Point(370, 20);
            this.txtPysm00.MaxLength = 50;
            this.txtPysm00.Name = "txtPysm00";
            this.txtPysm00.RenderMode = DevComponents.DotNetBar.eRenderMode.Instance;
            this.txtPysm00.Size = new System.Drawing.Size(100, 21);
            this.txtPysm00.TabIndex = 4;
            this.txtPysm00.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideOnFocus;

            this.txtMbmc00.Border.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtMbmc00.Border.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.txtMbmc00.Border.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtMbmc00.Border.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.TopLeft;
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
            this.txtMbmc00.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtMbmc00.Location = new System.Drawing.Point(0, 20);
            this.txtMbmc00.MaxLength = 50;
            this.txtMbmc00.Name = "txtMbmc00";
            this.txtMbmc00.RenderMode = DevComponents.DotNetBar.eRenderMode.Instance;
            this.txtMbmc00.Size = new System.Drawing.Size(370, 21);
            this.txtMbmc00.TabIndex = 3;
            this.txtMbmc00.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideOnFocus;
            this.txtMbmc00.TextChanged += new System.EventHandler(this.txtMbmc00_TextChanged);

            this.dataGridViewX1.AllowUserToAddRows = false;
            this.dataGridViewX1.AllowUserToDeleteRows = false;
            this.dataGridViewX1.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewX1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewX1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewX1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn5,
            this.dataGridViewTextBoxColumn15,
            this.dataGridViewTextBoxColumn21,
            this.dataGridViewTextBoxColumn22,
            this.dataGridViewTextBoxColumn23});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewX1.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridViewX1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dataGridViewX1.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dataGridViewX1.Location = new System.Drawing.Point(0, 0);
            this.dataGridViewX1.Name = "dataGridViewX1";
            this.dataGridViewX1.ReadOnly = true;
            this.dataGridViewX1.RowHeadersWidth = 20;
            this.dataGridViewX1.RowTemplate.Height = 23;
            this.dataGridViewX1.Size = new System.Drawing.Size(776, 20);
            this.dataGridViewX1.TabIndex = 1;
            
            this.dataGridViewTextBoxColumn5.DataPropertyName = "Mbmc00";
            this.dataGridViewTextBoxColumn5.HeaderText = "模板名称";
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn5.ReadOnly = true;
            this.dataGridViewTextBoxColumn5.Width = 350;
            // 
            // dataGridViewTextBoxColumn15
            // 
            this.dataGridViewTextBoxColumn15.DataPropertyName = "Pysm00";
            this.dataGridViewTextBoxColumn15.HeaderText = "拼音码";
            this.dataGridViewTextBoxColumn15.Name = "dataGridViewTextBoxColumn15";
            this.dataGridViewTextBoxColumn15.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn21
            // 
            this.dataGridViewTextBoxColumn21.DataPropertyName = "Wbsm00";
            this.dataGridViewTextBoxColumn21.HeaderText = "五笔码";
            this.dataGridViewTextBoxColumn21.Name = "dataGridViewTextBoxColumn21";
            this.dataGridViewTextBoxColumn21.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn22
            // 
            this.dataGridViewTextBoxColumn22.DataPropertyName = "Yxbz00";
            this.dataGridViewTextBoxColumn22.HeaderText = "有效";
            this.dataGridViewTextBoxColumn22.Name = "dataGridViewTextBoxColumn22";
            this.dataGridViewTextBoxColumn22.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn23
            // 
            this.dataGridViewTextBoxColumn23.DataPropertyName = "Bz0000";
            this.dataGridViewTextBoxColumn23.HeaderText = "备注";
            this.dataGridViewTextBoxColumn23.Name = "dataGridViewTextBoxColumn23";
            this.dataGridViewTextBoxColumn23.ReadOnly = true;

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
            this.superTabControl1.Controls.Add(this.superTabControlPanel3);
            this.superTabControl1.Controls.Add(this.superTabControlPanel2);
            this.superTabControl1.Controls.Add(this.superTabControlPanel4);
            this.superTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControl1.Location = new System.Drawing.Point(0, 0);
            this.superTabControl1.Name = "superTabControl1";
            this.superTabControl1.ReorderTabsEnabled = true;
            this.superTabControl1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.superTabControl1.SelectedTabFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold);
            this.superTabControl1.SelectedTabIndex = 0;
            this.superTabControl1.Size = new System.Drawing.Size(1025, 201);
            this.superTabControl1.TabAlignment = DevComponents.DotNetBar.eTabStripAlignment.Bottom;
            this.superTabControl1.TabFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.superTabControl1.TabIndex = 0;
            this.superTabControl1.TabLayoutType = DevComponents.DotNetBar.eSuperTabLayoutType.SingleLine;
            this.superTabControl1.Tabs.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.superTabItem1,
            this.superTabItem2,
            this.superTabItem3,
            this.superTabItem4});
            this.superTabControl1.TabStyle = DevComponents.DotNetBar.eSuperTabStyle.Office2007;
            this.superTabControl1.Text = "superTabControl1";
            this.superTabControl1.TextAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
            this.superTabControl1.SelectedTabChanged += new System.EventHandler<DevComponents.DotNetBar.SuperTabStripSelectedTabChangedEventArgs>(this.superTabControl1_SelectedTabChanged);

            this.superTabControlPanel3.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.TopLeft;
            this.superTabControlPanel3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.superTabControlPanel3.Controls.Add(this.selXmyf);
            this.superTabControlPanel3.Controls.Add(this.selZy);
            this.superTabControlPanel3.Controls.Add(this.dgvZy);
            this.superTabControlPanel3.Controls.Add(this.panelEx2);
            this.superTabControlPanel3.DialogResult = System.Windows.Forms.DialogResult.None;
            this.superTabControlPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel3.Location = new System.Drawing.Point(0, 0);
            this.superTabControlPanel3.Name = "superTabControlPanel3";
            this.superTabControlPanel3.Size = new System.Drawing.Size(951, 201);
            this.superTabControlPanel3.TabIndex = 0;
            this.superTabControlPanel3.TabItem = this.superTabItem3;
            
            this.selXmyf.GlobalDataSet = null;
            this.selXmyf.Location = new System.Drawing.Point(61, 58);
            this.selXmyf.Name = "selXmyf";
            this.selXmyf.ReturnObject = null;
            SelectSettingEntity selectSettingEntity7 = new SelectSettingEntity();
            selectSettingEntity7.BlnTree = false;
            selectSettingEntity7.BlobField = "";
            selectSettingEntity7.ColorField = "";
            selectSettingEntity7.CTableName = "";
            selectSettingEntity7.Displayname = "";
            selectSettingEntity7.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity7.FieldList"))));
            selectSettingEntity7.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity7.FieldList1"))));
            selectSettingEntity7.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity7.FieldList2"))));
            selectSettingEntity7.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity7.FieldList3"))));
            selectSettingEntity7.GlobalDataSet = null;
            selectSettingEntity7.Id = 0;
            selectSettingEntity7.IdField = "";
            selectSettingEntity7.KeepConn = false;
            selectSettingEntity7.Name = null;
            selectSettingEntity7.NameField = "ypyfmc";
            selectSettingEntity7.OrderClause = "YFID00, PYSM00";
            selectSettingEntity7.PageCount = "";
            selectSettingEntity7.PageFlag = false;
            selectSettingEntity7.Remark = null;
            selectSettingEntity7.SelectFieldList.Add(((Medical.Control.DictionarySelector.SelectFieldEntity)(resources.GetObject("selectSettingEntity7.SelectFieldList"))));
            selectSettingEntity7.SelectFieldList.Add(((Medical.Control.DictionarySelector.SelectFieldEntity)(resources.GetObject("selectSettingEntity7.SelectFieldList1"))));
            selectSettingEntity7.SelectFieldList.Add(((Medical.Control.DictionarySelector.SelectFieldEntity)(resources.GetObject("selectSettingEntity7.SelectFieldList2"))));
            selectSettingEntity7.SelectFieldList.Add(((Medical.Control.DictionarySelector.SelectFieldEntity)(resources.GetObject("selectSettingEntity7.SelectFieldList3"))));
            selectSettingEntity7.SelectMatch = Medical.Control.DictionarySelector.SelectMatch.Contain;
            selectSettingEntity7.SelectorSize = new System.Drawing.Size(412, 298);
            selectSettingEntity7.SmallForm = false;
            selectSettingEntity7.SortNumber = 0;
            selectSettingEntity7.TableName = "vw_zs_cyxmyf_mzdzbl";
            selectSettingEntity7.Top = "100";
            selectSettingEntity7.TreeCTableName = null;
            selectSettingEntity7.TreeLevelChildField = null;
            selectSettingEntity7.TreeLevelField = null;
            selectSettingEntity7.TreeLevelNumber = 0;
            selectSettingEntity7.TreeLevelParentField = null;
            selectSettingEntity7.TreeLevelType = null;
            selectSettingEntity7.TreeMatchField = null;
            selectSettingEntity7.TreeMatchFieldType = null;
            selectSettingEntity7.TreeMatchType = null;
            selectSettingEntity7.TreeNameField = null;
            selectSettingEntity7.TreeOrderClause = null;
            selectSettingEntity7.TreeTableName = null;
            selectSettingEntity7.TreeValueField = null;
            selectSettingEntity7.TreeWhereClause = null;
            selectSettingEntity7.WhereClause = "(MZZYBZ='0' OR MZZYBZ='1')";
            this.selXmyf.Setting = selectSettingEntity7;
            this.selXmyf.Size = new System.Drawing.Size(100, 21);
            this.selXmyf.TabIndex = 4;
            this.selXmyf.Visible = false;
            this.selXmyf.OnValueChanged += new System.EventHandler(this.selXmyf_OnValueChanged);

            this.selZy.GlobalDataSet = null;
            this.selZy.Location = new System.Drawing.Point(61, 30);
            this.selZy.Name = "selZy";
            this.selZy.ReturnObject = null;
            SelectSettingEntity selectSettingEntity8 = new SelectSettingEntity();
            selectSettingEntity8.BlnTree = false;
            selectSettingEntity8.BlobField = "";
            selectSettingEntity8.ColorField = "";
            selectSettingEntity8.CTableName = "";
            selectSettingEntity8.Displayname = "";
            selectSettingEntity8.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity8.FieldList"))));
            selectSettingEntity8.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity8.FieldList1"))));
            selectSettingEntity8.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity8.FieldList2"))));
            selectSettingEntity8.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity8.FieldList3"))));
            selectSettingEntity8.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity8.FieldList4"))));
            selectSettingEntity8.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity8.FieldList5"))));
            selectSettingEntity8.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity8.FieldList6"))));
            selectSettingEntity8.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity8.FieldList7"))));
            selectSettingEntity8.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity8.FieldList8"))));
            selectSettingEntity8.GlobalDataSet = null;
            selectSettingEntity8.Id = 0;
            selectSettingEntity8.IdField = "";
            selectSettingEntity8.KeepConn = false;
            selectSettingEntity8.Name = null;
            selectSettingEntity8.NameField = "ydypmc";
            selectSettingEntity8.OrderClause = "YPNM00, PYSM00";
            selectSettingEntity8.PageCount = "";
            selectSettingEntity8.PageFlag = false;
            selectSettingEntity8.Remark = null;
            selectSettingEntity8.SelectFieldList.Add(((Medical.Control.DictionarySelector.SelectFieldEntity)(resources.GetObject("selectSettingEntity8.SelectFieldList"))));
            selectSettingEntity8.SelectFieldList.Add(((Medical.Control.DictionarySelector.SelectFieldEntity)(resources.GetObject("selectSettingEntity8.SelectFieldList1"))));
            selectSettingEntity8.SelectFieldList.Add(((Medical.Control.DictionarySelector.SelectFieldEntity)(resources.GetObject("selectSettingEntity8.SelectFieldList2"))));
            selectSettingEntity8.SelectFieldList.Add(((Medical.Control.DictionarySelector.SelectFieldEntity)(resources.GetObject("selectSettingEntity8.SelectFieldList3"))));
            selectSettingEntity8.SelectMatch = Medical.Control.DictionarySelector.SelectMatch.Contain;
            selectSettingEntity8.SelectorSize = new System.Drawing.Size(570, 298);
            selectSettingEntity8.SmallForm = false;
            selectSettingEntity8.SortNumber = 0;
            selectSettingEntity8.TableName = "VW_YS_YSMBYD_MZDZBL";
            selectSettingEntity8.Top = "100";
            selectSettingEntity8.TreeCTableName = null;
            selectSettingEntity8.TreeLevelChildField = null;
            selectSettingEntity8.TreeLevelField = null;
            selectSettingEntity8.TreeLevelNumber = 0;
            selectSettingEntity8.TreeLevelParentField = null;
            selectSettingEntity8.TreeLevelType = null;
            selectSettingEntity8.TreeMatchField = null;
            selectSettingEntity8.TreeMatchFieldType = null;
            selectSettingEntity8.TreeMatchType = null;
            selectSettingEntity8.TreeNameField = null;
            selectSettingEntity8.TreeOrderClause = null;
            selectSettingEntity8.TreeTableName = null;
            selectSettingEntity8.TreeValueField = null;
            selectSettingEntity8.TreeWhereClause = null;
            selectSettingEntity8.WhereClause = "LBBH00 = '2' AND TZBZ00 = '0'";
            this.selZy.Setting = selectSettingEntity8;
            this.selZy.Size = new System.Drawing.Size(100, 21);
            this.selZy.TabIndex = 3;
            this.selZy.Visible = false;
            this.selZy.OnValueChanged += new System.EventHandler(this.selZy_OnValueChanged);

            this.dgvZy.AllowUserToDeleteRows = false;
            this.dgvZy.BackgroundColor = System.Drawing.Color.White;
            this.dgvZy.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvZy.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvZy_Mxid00_1,
            this.dgvZy_Ypmc00_1,
            this.dgvZy_Jl0000_1,
            this.dgvZy_Jldw00_1,
            this.dgvZy_Xmyfmc_1,
            this.dgvZy_Zffsbz_1,
            this.dgvZy_Mxid00_2,
            this.dgvZy_Ypmc00_2,
            this.dgvZy_Jl0000_2,
            this.dgvZy_Jldw00_2,
            this.dgvZy_Xmyfmc_2,
            this.dgvZy_Zffsbz_2,
            this.dgvZy_Mxid00_3,
            this.dgvZy_Ypmc00_3,
            this.dgvZy_Jl0000_3,
            this.dgvZy_Jldw00_3,
            this.dgvZy_Xmyfmc_3,
            this.dgvZy_Zffsbz_3});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvZy.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvZy.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvZy.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgvZy.Location = new System.Drawing.Point(0, 0);
            this.dgvZy.Name = "dgvZy";
            this.dgvZy.ReadOnly = true;
            this.dgvZy.RowHeadersWidth = 20;
            this.dgvZy.RowTemplate.Height = 23;
            this.dgvZy.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvZy.Size = new System.Drawing.Size(819, 201);
            this.dgvZy.TabIndex = 1;
            this.dgvZy.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Control_MouseClick);
            this.dgvZy.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvZy_CellClick);
            this.dgvZy.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgvZy_EditingControlShowing);
            this.dgvZy.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dgvZy_KeyUp);
            
            this.dgvZy_Mxid00_1.HeaderText = "dgvZy_Mxid00_1";
            this.dgvZy_Mxid00_1.Name = "dgvZy_Mxid00_1";
            this.dgvZy_Mxid00_1.ReadOnly = true;
            this.dgvZy_Mxid00_1.Visible = false;
            // 
            // dgvZy_Ypmc00_1
            // 
            this.dgvZy_Ypmc00_1.DataPropertyName = "Ypmc00";
            this.dgvZy_Ypmc00_1.HeaderText = "药品名称";
            this.dgvZy_Ypmc00_1.Name = "dgvZy_Ypmc00_1";
            this.dgvZy_Ypmc00_1.ReadOnly = true;
            // 
            // dgvZy_Jl0000_1
            // 
            this.dgvZy_Jl0000_1.DataPropertyName = "Jl0000";
            this.dgvZy_Jl0000_1.HeaderText = "数量";
            this.dgvZy_Jl0000_1.Name = "dgvZy_Jl0000_1";
            this.dgvZy_Jl0000_1.ReadOnly = true;
            this.dgvZy_Jl0000_1.Width = 60;
            // 
            // dgvZy_Jldw00_1
            // 
            this.dgvZy_Jldw00_1.DataPropertyName = "Jldw00";
            this.dgvZy_Jldw00_1.HeaderText = "单位";
            this.dgvZy_Jldw00_1.Name = "dgvZy_Jldw00_1";
            this.dgvZy_Jldw00_1.ReadOnly = true;
            this.dgvZy_Jldw00_1.Width = 60;
            // 
            // dgvZy_Xmyfmc_1
            // 
            this.dgvZy_Xmyfmc_1.DataPropertyName = "Xmyfmc";
            this.dgvZy_Xmyfmc_1.HeaderText = "细目用法";
            this.dgvZy_Xmyfmc_1.Name = "dgvZy_Xmyfmc_1";
            this.dgvZy_Xmyfmc_1.ReadOnly = true;
            // 
            // dgvZy_Zffsbz_1
            // 
            this.dgvZy_Zffsbz_1.HeaderText = "自费";
            this.dgvZy_Zffsbz_1.Name = "dgvZy_Zffsbz_1";
            this.dgvZy_Zffsbz_1.ReadOnly = true;
        }
    }
}
