/*
 * Binds the panel's rows to the loaded document's Att04 object and commits edits to it.
 * BindControls points the shared binding source at that object, EndEdit pushes pending values into
 * it, and Document returns the same object by the same path.
 */
using System.ComponentModel;
using System.Windows.Forms;
using Quataza.UI.Common;
using Quataza.UI.Common.Interfaces;
using Quataza.Common;
using Quataza.Validation.Common;


namespace Quataza.UI.Ddd.V010
{
    /// <summary>
    /// Summary description for Att04.
    /// </summary>
    public partial class Att04 : BaseFormControl, IDocumentContainerControl
    {

        public Att04()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            BackColor = SilColors.AttBlueBackground;
        }


        public override void EndEdit()
        {
            base.EndEdit();
            // Commits any pending edit in the binding source to the bound Att04 object.
            Att04BS.EndEdit();
        }

        public override void BindControls()
        {
            base.BindControls();
            // Needs Root to be set and of this root type, or the cast or member access throws.
            Att04BS.DataSource = ((Classes.Ddd.V010.Root)Root).Envelope.Body.DDD_DDD.Att04;
        }

        #region IDocumentContainerControl Members

        public DocumentBaseClass Document
        {
            // Must follow the same path as BindControls so that callers see the object being
            // edited.
            get { return ((Classes.Ddd.V010.Root)Root).Envelope.Body.DDD_DDD.Att04; }
        }


        #endregion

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
