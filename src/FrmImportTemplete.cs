/*
 * Shows a dialog centred on its parent, with no maximize or minimize button, that holds a
 * UCImportTemplate control docked to fill it.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Com.Obvivio.OutpatientEMR.PrescriptionTemplateManager
{
    /// <summary>
    /// 导入模板: copies a department category's templates into another department's category.
    /// </summary>
    public class FrmImportTemplete : Form
    {
        public FrmImportTemplete()
        {
            // Defers layout until every property and the child control are set.
            SuspendLayout();
            Text = "导入模板";
            // The 689 by 243 client size assumes a 6 by 12 font; with font scaling, other system
            // fonts resize the form in proportion.
            AutoScaleDimensions = new SizeF(6F, 12F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(689, 243);
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            Controls.Add(new UCImportTemplate { Dock = DockStyle.Fill });
            ResumeLayout(false);
        }
    }
}
