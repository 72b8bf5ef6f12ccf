/*
 * Binds this page to the Att15 object in the root document: the grid's binding source gets its
 * Table, and the labels' binding source gets the object itself. EndEdit commits grid edits before
 * closing both sources, and Document returns that same object.
 */
using System.Windows.Forms;
using Quataza.Validation.Common;
using Quataza.UI.Common;
using Quataza.Classes.Ddpo.V001;

namespace Quataza.UI.Ddpo.V001
{
    public partial class Att15 : BaseFormControl, Quataza.UI.Common.Interfaces.IDocumentContainerControl
    {
        public Att15()
            : base()
        {
            InitializeComponent();
        }

        public override void BindControls()
        {
            // The cast throws if Root is not a Root.
            Root root = (Root)Root;
            Att15BS.DataSource = root.Envelope.Body.DOD_DDPO.Att15.Table;
            LabelBS.DataSource = root.Envelope.Body.DOD_DDPO.Att15;
        }

        public override void EndEdit()
        {
            base.EndEdit();
            // Commits the grid's pending cell edit first so that Att15BS.EndEdit includes it.
            silGrid1.UpdateData();
            Att15BS.EndEdit();
            LabelBS.EndEdit();
        }

        public Quataza.Common.DocumentBaseClass Document
        {
            get
            {
                Root root = (Root)Root;
                return root.Envelope.Body.DOD_DDPO.Att15;
            }
        }
    }

}
