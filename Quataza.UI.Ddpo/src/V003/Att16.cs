/*
 * Connects this control to the Att16 section of the Root document: BindControls points tableBS at
 * that section's Table, EndEdit commits grid edits, then tableBS, and Document exposes the
 * section.
 */
using Quataza.Classes.Ddpo.V003;
using Quataza.Common;

namespace Quataza.UI.Ddpo.V003
{
    public partial class Att16 : Common.BaseFormControl, Common.Interfaces.IDocumentContainerControl
    {
        public Att16()
        {
            InitializeComponent();
        }

        public override void EndEdit()
        {
            base.EndEdit();
            // Pushes pending cell edits into the bound rows first, so the tableBS.EndEdit call
            // below commits the finished values.
            silGrid1.UpdateData();
            tableBS.EndEdit();
        }

        public override void BindControls()
        {
            // Throws InvalidCastException unless Root is a V003 Root.
            Classes.Ddpo.V003.Root root = (Classes.Ddpo.V003.Root)Root;
            tableBS.DataSource = root.Envelope.Body.DOD_DDPO.Att16.Table;
        }
        #region Document
        public DocumentBaseClass Document
        {
            get
            {
                return ((Classes.Ddpo.V003.Root)Root).Envelope.Body.DOD_DDPO.Att16;
            }
        }
        #endregion
    }
}
