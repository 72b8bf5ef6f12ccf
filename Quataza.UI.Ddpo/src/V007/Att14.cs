/*
 * Edits the Att14 section of a Root document. BindControls binds one binding source to the Att14
 * object and a second to its Table rows for the grid, and EndEdit writes pending edits back. Root
 * must be set before BindControls or the interface getter is used, because both cast and
 * dereference it directly.
 */
using Infragistics.Win.UltraWinGrid;
using Quataza.Common;
using Quataza.UI.Common;
using Quataza.UI.Common.Interfaces;
using System.Windows.Forms;
using Quataza.Classes.Ddpo.V007;

namespace Quataza.UI.Ddpo.V007
{
    public partial class Att14 : BaseFormControl, IDocumentContainerControl
    {

        public Att14()
        {
            InitializeComponent();            
        }

        #region IDocumentContainerControl Members

        public DocumentBaseClass Document
        {
            get {
                if (Root != null)
                {
                    return ((Root)Root).Envelope.Body.DOD_DDPO.Att14;
                }
                else return null;
            }
        }        

        #endregion

        public override void BindControls()
        {
            Root r = (Root)Root;

            att14BS.DataSource = ((Root)Root).Envelope.Body.DOD_DDPO.Att14;
            tableBS.DataSource = ((Root)Root).Envelope.Body.DOD_DDPO.Att14.Table;
        }

        public override void EndEdit()
        {
            base.EndEdit();
            // Commits the grid's active cell first, so its value reaches tableBS before
            // tableBS.EndEdit runs.
            silGrid1.UpdateData();

            att14BS.EndEdit();
            tableBS.EndEdit();
        }

        #region IDocumentContainerControl Members

        /// <summary>
        /// Callers going through the interface get this getter, which skips the null check made by
        /// the public property.
        /// </summary>
        DocumentBaseClass IDocumentContainerControl.Document
        {
            get
            {
                return ((Root)Root).Envelope.Body.DOD_DDPO.Att14;
            }
        }

        #endregion
    }
}
