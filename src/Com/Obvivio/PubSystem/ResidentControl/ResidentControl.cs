using System.Windows.Forms;

namespace Com.Obvivio.PubSystem.ResidentControl
{
    /// <summary>
    /// A screen that the shell shows as a tab or in a main window.
    /// </summary>
    public class ResidentControl : UserControl
    {
        /// <summary>
        /// Closes the screen.
        /// </summary>
        public delegate void DelegateCloseform();

        /// <summary>
        /// Called to close the screen; by default it closes the form that hosts the control.
        /// </summary>
        public DelegateCloseform CloseForm;

        public ResidentControl()
        {
            CloseForm = CloseHostForm;
        }

        private void CloseHostForm()
        {
            Form form = FindForm();
            if (form != null && !form.IsDisposed)
            {
                form.Close();
            }
        }
    }
}
