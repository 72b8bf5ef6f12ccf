/*
 * Shows the Att17 section of the loaded document and lets the user edit it. BindControls points
 * the header labels at the Att17 object and the grid at its Table rows. EndEdit then writes
 * pending edits back to them.
 */
using System.Windows.Forms;
using Quataza.Classes.Ddpo.V003;
using Quataza.Common;
using Quataza.UI.Common;

namespace Quataza.UI.Ddpo.V003
{
    /// <summary>
    /// Privil. Pod. att17
    /// </summary>
    public partial class Att17 : BaseFormControl, Quataza.UI.Common.Interfaces.IDocumentContainerControl
    {
        #region Main

        /// <summary>
        /// Main.
        /// </summary>
        public Att17()
        {
            InitializeComponent();
        }

        #endregion Main

        #region Properties

        /// <summary>
        /// Document.
        /// </summary>
        public DocumentBaseClass Document
        {
            get
            {
                // Returns null until a Root is assigned, so callers can ask before any document is
                // loaded.
                if (Root != null)
                {
                    return ((Root)Root).Envelope.Body.DOD_DDPO.Att17;
                }
                return null;
            }
        }

        #endregion Properties

        #region Public Methods

        /// <summary>
        /// BindControls.
        /// </summary>
        public override void BindControls()
        {
            Root root = (Root)Root;
            // The designer gave both binding sources only a type. BindControls must run after Root
            // is set, or the casts and property chain fail.
            att17BS.DataSource = ((Root)Root).Envelope.Body.DOD_DDPO.Att17;
            tableBS.DataSource = ((Root)Root).Envelope.Body.DOD_DDPO.Att17.Table;
        }

        /// <summary>
        /// EndEdit.
        /// </summary>
        public override void EndEdit()
        {
            base.EndEdit();
            // Commits the grid's in-progress cell edit into tableBS, so the EndEdit calls that
            // follow include it.
            silGrid1.UpdateData();
            att17BS.EndEdit();
            tableBS.EndEdit();
        }

        #endregion Public Methods

        #region IDocumentContainerControl Members

        DocumentBaseClass Quataza.UI.Common.Interfaces.IDocumentContainerControl.Document
        {
            // Unlike the public Document, this reads Root without a null check, so it expects Root
            // to be set.
            get { return ((Root)Root).Envelope.Body.DOD_DDPO.Att17; }
        }

        #endregion

    }
}
