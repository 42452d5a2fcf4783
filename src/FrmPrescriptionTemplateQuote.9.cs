using Com.Obsania.iCare.gui.HIS;
using Com.Obvivio.OutpatientEMR.CommonEntity;
using Com.Obvivio.OutpatientEMR.gui.EMR;
using Com.Obvivio.OutpatientEMRCommon;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.Rendering;
using DevComponents.Editors;
using DevComponents.Tree;
using DevComponents.WinForms;
using System.Collections;
using System.Windows.Forms;

namespace Com.Obvivio.OutpatientEMR.PrescriptionTemplateManager
{
    public partial class FrmPrescriptionTemplateQuote : Form
    {
        /// <summary>
        /// Callback for inserting the selected template items along with a note and the template's
        /// id; the receiving form decides how the items merge into the current prescription.
        /// </summary>
        public delegate void QuoteTemplateHandler(ArrayList list, string bz0000, string mbid00);
        /// <summary>
        /// Callback variant that passes only the selected items.
        /// </summary>
        public delegate void QuoteTemplateHandler2(ArrayList list);
        /// <summary>
        /// Callback that passes the decoction instruction string alone.
        /// </summary>
        public delegate void QuoteTemplateHandlerZjyf(string zyzjyf);
    }
}
