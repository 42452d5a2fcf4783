using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Com.Obvivio.PubSystem.Common.Exceptions;

namespace PrescriptionTemplateManager.Tests
{
    /// <summary>
    /// Answers the modal message boxes a test brings up (MessageBox and MessageBoxX) and keeps
    /// their texts.
    /// </summary>
    public sealed class Dialogs : IDisposable
    {
        private readonly Timer timer = new Timer { Interval = 50 };
        private readonly HashSet<Form> seen = new HashSet<Form>();

        public Dialogs()
        {
            Answer = DialogResult.Yes;
            timer.Tick += delegate { Close(); };
            timer.Start();
        }

        /// <summary>
        /// The button pressed in each box (Yes or No; OK boxes take OK).
        /// </summary>
        public DialogResult Answer { get; set; }

        public List<string> Texts { get; } = new List<string>();

        /// <summary>
        /// Drives a modal form other than a message box (e.g. fills and closes a dialog); returns
        /// true when it has dealt with the form.
        /// </summary>
        public Func<Form, bool> Handler { get; set; }

        private void Close()
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Modal && !seen.Contains(f)).ToList())
            {
                seen.Add(form);
                if (Handler != null && Handler(form))
                {
                    continue;
                }
                MessageBoxX box = form as MessageBoxX;
                if (box != null)
                {
                    // The message is the box's label; its text box holds the detail.
                    Texts.Add(box.Controls.OfType<Label>().Single().Text);
                    form.DialogResult = DialogResult.OK;
                    continue;
                }
                string text = form.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic)
                    .Where(f => f.FieldType == typeof(string)).Select(f => (string)f.GetValue(form))
                    .FirstOrDefault(s => !string.IsNullOrEmpty(s) && s != form.Text);
                Texts.Add(text ?? form.Text);
                // Mono's MessageBox leaves the Yes button's DialogResult at None: it is known by its text.
                bool yesNo = form.Controls.OfType<Button>().Any(b => b.DialogResult == DialogResult.Yes || b.Text == "Yes" || b.Text == "是");
                form.DialogResult = yesNo ? Answer : DialogResult.OK;
            }
        }

        public void Dispose()
        {
            timer.Dispose();
        }
    }
}
