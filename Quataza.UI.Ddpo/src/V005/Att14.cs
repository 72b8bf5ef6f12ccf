/*
 * Binds this control to the Att14 part of the Root document: BindControls points att14BS at the
 * Att14 object and tableBS at its Table, feeding the designer-built labels and grid. EndEdit
 * commits pending grid edits before ending edits on both binding sources.
 */
using System.Windows.Forms;
using Quataza.Common;
using Quataza.UI.Common;
using Quataza.UI.Common.Interfaces;
using Quataza.Classes.Ddpo.V005;

namespace Quataza.UI.Ddpo.V005 {
    public partial class Att14 : BaseFormControl, IDocumentContainerControl {
        public Att14() {
            InitializeComponent();
        }

        public DocumentBaseClass Document
        {
            get  {
                // Yields null until Root is set, instead of dereferencing it.
                return (Root == null) ? null : ((Root)Root).Envelope.Body.DOD_DDPO.Att14;
            }
        }

        public override void BindControls() {
            Root root = (Root)Root;

            att14BS.DataSource = ((Root)Root).Envelope.Body.DOD_DDPO.Att14;
            tableBS.DataSource = ((Root)Root).Envelope.Body.DOD_DDPO.Att14.Table;
        }
        public override void EndEdit()
        {
            base.EndEdit();
            // Grid cell edits are flushed first so the binding sources' EndEdit sees the latest
            // values.
            silGrid1.UpdateData();
            att14BS.EndEdit();
            tableBS.EndEdit();

        }

        DocumentBaseClass IDocumentContainerControl.Document
        {
            get
            {
                return ((Root)Root).Envelope.Body.DOD_DDPO.Att14;
            }
        }
    }
}
