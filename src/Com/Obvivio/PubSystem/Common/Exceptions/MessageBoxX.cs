/*
 * Shows a modal dialog with a message line and its icon above a scrollable, read-only box holding
 * the detail. The static Show methods build the form, show it and dispose of it when it closes.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Com.Obvivio.PubSystem.Common.Exceptions
{
    /// <summary>
    /// The icon of a MessageBoxX.
    /// </summary>
    public enum MessageBoxIconX
    {
        Error = 0,
        /// <summary>
        /// Has the same value as Error, so it shows the error icon too.
        /// </summary>
        错误 = Error,
        Critical,
        Warning,
        Exclamation
    }

    /// <summary>
    /// A message box that shows a message and, below it, the detail behind it.
    /// </summary>
    public class MessageBoxX : Form
    {
        private MessageBoxX(string message, string detail, string caption, MessageBoxIconX icon)
        {
            Text = caption;
            ClientSize = new Size(460, 240);
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = false;
            MaximizeBox = false;
            ShowInTaskbar = false;
            Label label = new Label { Text = message, Dock = DockStyle.Top, Height = 60, Padding = new Padding(10) };
            // Warning and Exclamation get the system warning icon; every other value, Error and
            // Critical included, gets the error icon.
            label.Image = (icon == MessageBoxIconX.Warning || icon == MessageBoxIconX.Exclamation ? SystemIcons.Warning : SystemIcons.Error).ToBitmap();
            label.ImageAlign = ContentAlignment.MiddleLeft;
            label.TextAlign = ContentAlignment.MiddleCenter;
            TextBox detailBox = new TextBox { Text = detail, Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, Dock = DockStyle.Fill };
            Button ok = new Button { Text = "确定", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
            // The Fill text box is added first because WinForms docks controls from the last added
            // back, so it takes the space the label and the button leave.
            Controls.Add(detailBox);
            Controls.Add(label);
            Controls.Add(ok);
            AcceptButton = ok;
        }

        public static DialogResult Show(string message, string detail, string caption)
        {
            return Show(message, detail, caption, MessageBoxIconX.Error);
        }

        public static DialogResult Show(string message, string detail, string caption, MessageBoxIconX icon)
        {
            using (MessageBoxX box = new MessageBoxX(message, detail, caption, icon))
            {
                // Returns OK from the button or Enter; closing the dialog from the title bar gives
                // Cancel.
                return box.ShowDialog();
            }
        }
    }
}
