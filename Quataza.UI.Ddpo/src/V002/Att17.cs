using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Quataza.Classes.Ddpo.V002;
using Quataza.Common;
using Quataza.UI.Common;
using Quataza.UI.Common.Interfaces;
using System.Windows.Forms;
using Quataza.Validation.Common;
using Quataza.Classes.Common;

namespace Quataza.UI.Ddpo.V002
{
    /// <summary>
    /// Controller class to display Att17 in UI
    /// </summary>
    public partial class Att17 : BaseFormControl, IDocumentContainerControl
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public Att17()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Document that is associated with the Control
        /// </summary>
        public DocumentBaseClass Document
        {
            get
            {
                // The null check covers only Root, so this returns null before the page is bound,
                // while a missing Envelope or Body still throws.
                DocumentBaseClass data = ((Root)this.Root)?.Envelope.Body.DOD_DDPO.Att17;
                return data;
            }
        }

        /// <summary>
        /// Bind UI to data
        /// </summary>
        public override void BindControls()
        {
            Root data = (Root)Root;

            att17BS.DataSource = ((Root)Root).Envelope.Body.DOD_DDPO.Att17;
            // The grid rows come from the same Att17 object as the headings, so both sources must
            // be rebound together.
            tableBS.DataSource = ((Root)Root).Envelope.Body.DOD_DDPO.Att17.Table;
        }

        /// <summary>
        /// See base class
        /// </summary>
        public override void EndEdit()
        {
            base.EndEdit();

            // The grid is flushed first so an open cell edit reaches tableBS before the binding
            // sources commit; reversed, the last typed value would be lost.
            silGrid1.UpdateData();
            this.att17BS.EndEdit();
            this.tableBS.EndEdit();

        }

        /// <summary>
        /// Unlike the public property, this has no null check and throws when Root is unset.
        /// </summary>
        DocumentBaseClass IDocumentContainerControl.Document => ((Root)this.Root).Envelope.Body.DOD_DDPO.Att17;

    }
}
