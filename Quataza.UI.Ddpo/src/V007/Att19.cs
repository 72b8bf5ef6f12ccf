/*
 * Edits one attachment of the document held in Root: BindControls points att19BS at the Att19
 * object under Root's envelope body and tableBS at that object's Table, which feeds the grid.
 * EndEdit commits pending edits back to both. Root must be set before binding.
 */
using System.Windows.Forms;
using Infragistics.Win;
using Quataza.Classes.Common;
using Quataza.UI.Common;
using Infragistics.Win.UltraWinGrid;
using Quataza.Classes.Ddpo.V007;
using Quataza.UI.Common.Interfaces;
using Quataza.Common;

namespace Quataza.UI.Ddpo.V007
{
    /// <summary> 
    /// Summary description for Att19.
    /// </summary>
    public partial class Att19 : BaseFormControl, IDocumentContainerControl
    {
        public Att19()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();
        }

        public Quataza.Common.DocumentBaseClass Document
        {
            get
            {
                // Guards against an unset Root so callers get null instead of an exception.
                if (this.Root != null)
                    return ((Root)Root).Envelope.Body.DOD_DDPO.Att19;
                return null;
            }
        }

        public override void BindControls()
        {
            // The cast and chained navigation have no null check, so binding before Root is set
            // throws.
            Root root = (Root)Root;
            att19BS.DataSource = root.Envelope.Body.DOD_DDPO.Att19;
            tableBS.DataSource = root.Envelope.Body.DOD_DDPO.Att19.Table;
        }

        public override void EndEdit()
        {
            base.EndEdit();
            // The grid commits its in-progress cell edit first, so the rows the binding sources
            // then end editing already hold it.
            silGrid1.UpdateData();
            att19BS.EndEdit();
            tableBS.EndEdit();
        }

        #region IDocumentContainerControl Members

        DocumentBaseClass Quataza.UI.Common.Interfaces.IDocumentContainerControl.Document
        {
            // Unlike the public property, this reads through Root with no null guard.
            get { return ((Root)Root).Envelope.Body.DOD_DDPO.Att19; }
        }
        #endregion

        private void silGrid1_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {

        }

        private void silGrid1_InitializeRow(object sender, InitializeRowEventArgs e)
        {

        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
    }
}
