/*
 * Binds the Att18 section of the loaded Root document to this control: att18BS gets the section
 * itself and tableBS its Table rows, which silGrid1 displays. EndEdit commits pending edits in a
 * fixed order, grid first, then both binding sources.
 */
using Quataza.Classes.Ddpo.V005;
using Quataza.Common;
using Quataza.UI.Common;
using Quataza.UI.Common.Interfaces;

namespace Quataza.UI.Ddpo.V005
{
    public partial class Att18 : BaseFormControl, IDocumentContainerControl
    {
        public Att18()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Yields null until Root is set.
        /// </summary>
        public DocumentBaseClass Document => Root != null ? ((Root) Root).Envelope.Body.DOD_DDPO.Att18 : null;

        public override void BindControls()
        {
            var root = (Root) Root;
            att18BS.DataSource = ((Root) Root).Envelope.Body.DOD_DDPO.Att18;
            tableBS.DataSource = ((Root) Root).Envelope.Body.DOD_DDPO.Att18.Table;
        }

        public override void EndEdit()
        {
            base.EndEdit();
            // Writes the grid's pending cell edits to tableBS before the sources end editing, so
            // the last typed value is kept.
            silGrid1.UpdateData();
            att18BS.EndEdit();
            tableBS.EndEdit();
        }

        DocumentBaseClass IDocumentContainerControl.Document => ((Root) Root).Envelope.Body.DOD_DDPO.Att18;

        private void silGrid1_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
        }
    }
}
