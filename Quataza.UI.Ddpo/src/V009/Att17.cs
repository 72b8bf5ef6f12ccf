/*
 * Binds the control to one attachment of the loaded document and commits its edits. BindControls
 * needs Root set first: it points att17BS at the Att17 object under the root envelope, and
 * tableBS, which feeds the grid, at that object's Table. EndEdit commits pending edits.
 */
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Xml.Serialization;


using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;

using Quataza.Common;
using Quataza.Classes.Common;
using Quataza.Classes.Ddpo.V009;
using Quataza.UI.Common;
using Quataza.UI.Common.Interfaces;

namespace Quataza.UI.Ddpo.V009
{
    public partial class Att17 : BaseFormControl, IDocumentContainerControl
    {
        public Att17()
        {
            InitializeComponent();
        }

        #region IDocumentContainerControl Members

        DocumentBaseClass IDocumentContainerControl.Document
        {
            get
            {
                // Unlike the public Document, this casts Root without a null check.
                return ((Root)Root).Envelope.Body.DOD_DDPO.Att17;
            }
        }

        public DocumentBaseClass Document
        {
            get
            {
                if (Root != null)
                    return ((Root)Root).Envelope.Body.DOD_DDPO.Att17;
                else
                    return null;
            }
        }




        public override void BindControls()
        {
            Root cRoot = (Root)Root;

            att17BS.DataSource = cRoot.Envelope.Body.DOD_DDPO.Att17;
            tableBS.DataSource = cRoot.Envelope.Body.DOD_DDPO.Att17.Table;
        }

        public override void EndEdit()
        {
            base.EndEdit();

            // Grid edits are pushed first so they reach tableBS before the binding sources commit.
            silGrid1.UpdateData();
            att17BS.EndEdit();
            tableBS.EndEdit();
        }

        #endregion
    }
}
