/*
 * Displays header labels and an editable grid for one attachment of the loaded root document.
 * BindControls replaces the design-time types on att15BS and tableBS with that attachment object
 * and its Table, which the designer layout binds to the labels and grid. EndEdit should run before
 * the data is read so pending grid edits reach the objects.
 */
using Quataza.UI.Common;
using Quataza.UI.Common.Interfaces;
using Quataza.UI.Common.PrintHandlers;
using Quataza;
using Quataza.Common;
using System.Windows.Forms;
using Quataza.Classes.Ddpo.V002;

namespace Quataza.UI.Ddpo.V002
{
    public partial class Att15 : BaseFormControl, IDocumentContainerControl
    {
        public Att15()
        {
            InitializeComponent();
        }

        public override Quataza.UI.Common.Interfaces.IPrintHandler GetPrintHandler()
        {
            return new Common.PrintHandlers.PrintHandler(true);
        }

        public DocumentBaseClass Document
        {
            get
            {
                if (this.Root != null)
                    return ((Root)this.Root).Envelope.Body.DOD_DDPO.Att15;
                return null;
            }
        }

        public override void BindControls()
        {
            Root root = (Root)this.Root;
            // Needs Root to be set; a null Root makes the member access throw
            // NullReferenceException.
            this.att15BS.DataSource = (((Root)this.Root).Envelope.Body.DOD_DDPO.Att15);
            this.tableBS.DataSource = (((Root)this.Root).Envelope.Body.DOD_DDPO.Att15.Table);
        }

        public override void EndEdit()
        {
            base.EndEdit();
            // The grid commits its active cell into the row first, then the binding sources commit
            // their current items, so the value being typed is kept.
            silGrid1.UpdateData();
            att15BS.EndEdit();
            tableBS.EndEdit();
        }

        DocumentBaseClass IDocumentContainerControl.Document
        {
            get
            {
                // Unlike the public Document property, this one does not check Root for null and
                // throws when it is unset.
                return ((Root)this.Root).Envelope.Body.DOD_DDPO.Att15;
            }
        }

    }
}
