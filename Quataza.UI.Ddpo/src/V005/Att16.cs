/*
 * Shows the Att16 table of the loaded document in an editable grid: BindControls binds tableBS to
 * its Table, EndEdit commits pending edits, and Document returns that same Att16 object.
 */
using Quataza.Classes.Ddpo.V005;
using Quataza.Common;
using Quataza.UI.Common;
using Quataza.UI.Common.Interfaces;

	namespace Quataza.UI.Ddpo.V005
{
    public partial class Att16 : BaseFormControl, IDocumentContainerControl
    {

        public Att16()
        {
            InitializeComponent();
        }

        #region overrided methods

        public override void EndEdit()
        {
            base.EndEdit();
            // The grid writes its pending cell edit into the current row first, so that
            // tableBS.EndEdit then commits it.
            silGrid1.UpdateData();
            tableBS.EndEdit();
        }

        public override void BindControls()
        {
            Root root = (Root)Root;

            //root
            tableBS.DataSource = root.Envelope.Body.DOD_DDPO.Att16.Table;
        }

        #endregion

        #region IDocumentContainerControl Members

        public DocumentBaseClass Document
        {
            get { return ((Root)Root).Envelope.Body.DOD_DDPO.Att16; }
        }

        #endregion

    }
}
