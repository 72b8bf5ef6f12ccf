/*
 * Shows the Att11 document of a V005 DDPO root. BindControls points the header binding source at
 * that Att11 object and the grid's source at its Table. EndEdit commits any pending edits. The
 * public Document property returns null when Root is unset, but BindControls and the explicit
 * interface getter cast and dereference Root without checking it.
 */
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Quataza.Classes.Ddpo.V005;
using Quataza.Common;
using Quataza.UI.Common;
using Quataza.UI.Common.Interfaces;

namespace Quataza.UI.Ddpo.V005
{
    public partial class Att11 : BaseFormControl, IDocumentContainerControl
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
                    return ((Classes.Ddpo.V005.Root)Root).Envelope.Body.DOD_DDPO.Att11;
                return null;
            }
        }

        public override void BindControls()
        {
            base.BindControls();
            att11BS.DataSource = ((Quataza.Classes.Ddpo.V005.Root)this.Root).Envelope.Body.DOD_DDPO.Att11;
            tableBS.DataSource = ((Quataza.Classes.Ddpo.V005.Root)this.Root).Envelope.Body.DOD_DDPO.Att11.Table;
        }

        public override void EndEdit()
        {
            base.EndEdit();
            // The grid writes its active cell into the bound row first, so the binding-source
            // EndEdit calls below commit the latest value.
            this.silGrid1.UpdateData();
            this.att11BS.EndEdit();
            this.tableBS.EndEdit();
        }
        #region Interface IDocumentContainerControl
        /// <summary>
        /// class of document that control can read
        /// </summary>
        DocumentBaseClass IDocumentContainerControl.Document
        {
            get { return (DocumentBaseClass)((Quataza.Classes.Ddpo.V005.Root)this.Root).Envelope.Body.DOD_DDPO.Att11; }
        }
        #endregion

    }
}
