/*
 * Shows one section of the form's Root document. BindControls points Att13BS, which feeds the
 * heading labels, at the section, and tableBS, which feeds the dependants grid, at the section's
 * Table. Root must be set before BindControls runs. EndEdit commits pending edits back through
 * both sources.
 */
using System.Windows.Forms;
using Quataza.Common;
using Quataza.UI.Common;
using Quataza.UI.Common.Interfaces;
using Infragistics.Win.UltraWinGrid;
using Quataza.Validation.Common;
using Infragistics.Win;
using Quataza.Classes.Ddd.V006;
using Quataza.Classes.Common;

namespace Quataza.UI.Ddd.V006
{
    public partial class Att13 : BaseFormControl, IDocumentContainerControl
    {
        public Att13()
        {
            InitializeComponent();
        }

        public DocumentBaseClass Document
        {
            get
            {
                // Returns null while Root is unset; the explicit interface property below has no
                // such check.
                Root root = (Root)Root;

                if (root != null)
                {
                    return ((Root)Root).Envelope.Body.DDD_DDD.Att13;
                }

                return null;
            }
        }

        public override void BindControls()
        {
            Root root = (Root)Root;
            Att13BS.DataSource = ((Root)Root).Envelope.Body.DDD_DDD.Att13;
            tableBS.DataSource = ((Root)Root).Envelope.Body.DDD_DDD.Att13.Table;
        }
        
        public override void EndEdit()
        {
            base.EndEdit();

            // Commits the grid's active cell first, so the binding sources' EndEdit calls below
            // also save it.
            silGrid1.UpdateData();

            Att13BS.EndEdit();
            tableBS.EndEdit();
        }

        #region IDocumentControl Members
        DocumentBaseClass IDocumentContainerControl.Document
        {
            get { return ((Root)Root).Envelope.Body.DDD_DDD.Att13; }
        }
        #endregion
    }
}
