using System;
using System.Drawing;
using System.Windows.Forms;

namespace Com.Obvivio.OutpatientEMR.PrescriptionTemplateManager
{
    /// <summary>
    /// 描述性医嘱: the dialog for typing a free-text treatment item into a template.
    /// </summary>
    public class FrmMsxyzTemplete : Form
    {
        private readonly TextBox txtMsxyz;

        /// <summary>
        /// The text typed, set when the dialog closes with OK.
        /// </summary>
        public string msxyzStr;

        public FrmMsxyzTemplete()
        {
            Text = "描述性医嘱";
            ClientSize = new Size(420, 160);
            StartPosition = FormStartPosition.CenterParent;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            txtMsxyz = new TextBox { Name = "txtMsxyz", Multiline = true, MaxLength = 100, Location = new Point(12, 12), Size = new Size(396, 100) };
            Button btnOk = new Button { Name = "btnOk", Text = "确定", Location = new Point(252, 122), Size = new Size(75, 27) };
            Button btnCancel = new Button { Name = "btnCancel", Text = "取消", DialogResult = DialogResult.Cancel, Location = new Point(333, 122), Size = new Size(75, 27) };
            btnOk.Click += btnOk_Click;
            Controls.Add(txtMsxyz);
            Controls.Add(btnOk);
            Controls.Add(btnCancel);
            CancelButton = btnCancel;
        }

        /// <summary>
        /// 确定: keeps the text.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            msxyzStr = txtMsxyz.Text.Trim();
            DialogResult = DialogResult.OK;
        }
    }
}
