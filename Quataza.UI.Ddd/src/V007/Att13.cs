/*
 * Connects the page to the Att13 section of the document under Root. BindControls gives that
 * section to the labels' binding source and its Table to the grid's; EndEdit commits pending edits
 * back. BindControls and the explicit interface Document cast Root without a null check, so Root
 * must be set first, while the public Document returns null.
 */
using Quataza.UI.Common.Interfaces;
using Quataza.UI.Common;
using Quataza.Classes.Ddd.V007;
using Quataza.Common;
using Infragistics.Win.UltraWinGrid;

namespace Quataza.UI.Ddd.V007
{
    public partial class Att13 : BaseFormControl, IDocumentContainerControl
    {
        public Att13()
        {
            InitializeComponent();
        }

        public DocumentBaseClass Document
        {
            get { if (Root != null) return ((Root)Root).Envelope.Body.DDD_DDD.Att13; else return null; }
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
            // The grid's uncommitted cell edits go to tableBS first, so the EndEdit calls below
            // commit them too.
            silGrid1.UpdateData();
            Att13BS.EndEdit();
            tableBS.EndEdit();
        }

        #region IDocumentContainerControl Members

        DocumentBaseClass IDocumentContainerControl.Document
        {
            get { return ((Root)Root).Envelope.Body.DDD_DDD.Att13; }
        }
        #endregion
    }
}
