/*
 * Links this designer-built control to the Att11 node of a V003 Root document. BindControls points
 * the header binding source at that node and the grid source at its Table, and EndEdit pushes
 * pending edits back into them.
 */
using Quataza.Common;
using Quataza.Classes.Ddpo;
using Quataza.Classes.Ddpo.V003;
using Quataza.UI.Common;
using Quataza.Validation.Common;

namespace Quataza.UI.Ddpo.V003
{
    public partial class Att11 : BaseFormControl, Quataza.UI.Common.Interfaces.IDocumentContainerControl
    {
        public Att11()
        {
            InitializeComponent();
        }

        public DocumentBaseClass Document
        {
            get
            {
                if (Root != null)
                {
                    return ((Quataza.Classes.Ddpo.V003.Root)Root).Envelope.Body.DOD_DDPO.Att11;
                }
                else
                    return null;
            }
        }

        public override void BindControls()
        {
            base.BindControls();
            // Root must already be assigned and be a V003 Root, or this cast or member chain
            // throws.
            att11BS.DataSource = ((Quataza.Classes.Ddpo.V003.Root)Root).Envelope.Body.DOD_DDPO.Att11;
            tableBS.DataSource = ((Quataza.Classes.Ddpo.V003.Root)Root).Envelope.Body.DOD_DDPO.Att11.Table;
        }

        public override void EndEdit()
        {
            base.EndEdit();
            // The grid's open cell edit is committed first, so the binding-source EndEdit calls
            // below include it.
            silGrid1.UpdateData();
            att11BS.EndEdit();
            tableBS.EndEdit();
        }

        #region Quataza.UI.Common.Interfaces.IDocumentContainerControl Members

        /// <summary>
        /// Forwards to the public Document property, so both return the same node, or null when
        /// Root is unset.
        /// </summary>
        Quataza.Common.DocumentBaseClass Quataza.UI.Common.Interfaces.IDocumentContainerControl.Document
        {
            get { return Document; }
        }

        #endregion
    }
}
