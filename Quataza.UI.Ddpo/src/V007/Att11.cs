/*
 * Binds this page to the Att11 section of a Root document. BindControls points the label binding
 * source at that section and the grid's binding source at its Table. EndEdit commits pending grid
 * edits before ending edits on both sources.
 */
using System.Windows.Forms;

namespace Quataza.UI.Ddpo.V007
{
    public partial class Att11 : Quataza.UI.Common.BaseFormControl, Quataza.UI.Common.Interfaces.IDocumentContainerControl
    {
        public Att11()
        {
            InitializeComponent();
        }

        public Quataza.Common.DocumentBaseClass Document
        {
            get
            {
                // Returns null until Root is set.
                return this.Root != null ? ((Classes.Ddpo.V007.Root)Root).Envelope.Body.DOD_DDPO.Att11 : null;
            }
        }

        public override void BindControls()
        {
            base.BindControls();
            this.att11BS.DataSource = ((Classes.Ddpo.V007.Root)Root).Envelope.Body.DOD_DDPO.Att11;
            this.tableBS.DataSource = ((Classes.Ddpo.V007.Root)Root).Envelope.Body.DOD_DDPO.Att11.Table;
        }

        public override void EndEdit()
        {
            base.EndEdit();
            // Pushes pending grid cell edits into tableBS first, so its EndEdit below commits
            // them.
            this.silGrid1.UpdateData();

            this.att11BS.EndEdit();
            this.tableBS.EndEdit();
        }

        Quataza.Common.DocumentBaseClass Quataza.UI.Common.Interfaces.IDocumentContainerControl.Document
        {
            get { return ((Quataza.Classes.Ddpo.V007.Root)this.Root).Envelope.Body.DOD_DDPO.Att11; }
        }
    }
}
