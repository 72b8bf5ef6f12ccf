/*
 * Shows the Att15 section of a Root document. BindControls points the header binding source at
 * that section and the grid's binding source at its Table rows. EndEdit writes pending grid and
 * binding edits back into those objects. Both Document accessors read the same section of Root.
 */
using System.ComponentModel;
using System.Windows.Forms;
using Quataza.Classes.Ddpo.V007;
using Quataza.Common;
using Quataza.UI.Common;
using Quataza.UI.Common.Interfaces;
using Quataza.UI.Common.PrintHandlers;

namespace Quataza.UI.Ddpo.V007
{
    public partial class Att15 : BaseFormControl, IDocumentContainerControl
    {
        #region Constructor

        public Att15()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();
        }

        #endregion Constructor

        #region Override methods

        public override IPrintHandler GetPrintHandler()
        {
            return new PrintHandler(true);
        }

        #endregion Override methods

        #region Properties

        public DocumentBaseClass Document
        {
            get
            {
                if (Root != null)
                {
                    return ((Root) Root).Envelope.Body.DOD_DDPO.Att15;
                }
                return null;
            }
        }

        #endregion Properties

        #region Methods

        public override void BindControls()
        {
            // Root must already be set, because the cast and the member chain run with no null
            // check.
            att15BS.DataSource = ((Root) Root).Envelope.Body.DOD_DDPO.Att15;
            tableBS.DataSource = ((Root) Root).Envelope.Body.DOD_DDPO.Att15.Table;
        }

        public override void EndEdit()
        {
            base.EndEdit();

            // The grid commits its pending cell edit first, so the binding sources' EndEdit calls
            // that follow see that value.
            silGrid1.UpdateData();
            att15BS.EndEdit();
            tableBS.EndEdit();
        }

        #endregion Methods

        #region IDocumentContainerControl Members

        DocumentBaseClass IDocumentContainerControl.Document
        {
            get { return ((Root)Root).Envelope.Body.DOD_DDPO.Att15; }
        }

        #endregion
    }
}
