/*
 * Shows the Att19 part of the loaded Root document. BindControls points att19BS at that object,
 * which feeds the heading labels, and points tableBS at its Table collection, which feeds the
 * grid. EndEdit writes pending edits back into those objects. Document returns the same object, or
 * null while Root is unset.
 */
using System.Windows.Forms;
using Quataza.Classes.Ddpo.V009;
using Quataza.UI.Common;
using Quataza.UI.Common.Interfaces;
using Infragistics.Win.UltraWinGrid;
using Quataza.Common;
using Quataza.Validation.Common;


namespace Quataza.UI.Ddpo.V009
{
    public partial class Att19 : BaseFormControl, IDocumentContainerControl
    {
        public DocumentBaseClass Document
        {
            get
            {
                if (Root != null)
                {
                    return ((Root)Root).Envelope.Body.DOD_DDPO.Att19;
                }
                else
                {
                    return null;
                }
            }
        }

        public Att19()
        {
            InitializeComponent();
        }


        /// <summary>
        /// The grid takes its rows from tableBS, so setting tableBS.DataSource here fills the grid
        /// with the Table items.
        /// </summary>
        public override void BindControls()
        {
            Root rt = (Root)Root;

            att19BS.DataSource = ((Root)Root).Envelope.Body.DOD_DDPO.Att19;
            tableBS.DataSource = ((Root)Root).Envelope.Body.DOD_DDPO.Att19.Table;
        }


        /// <summary>
        /// UpdateData runs first so that a cell still being edited reaches its row object before
        /// the binding sources end their edits.
        /// </summary>
        public override void EndEdit()
        {
            base.EndEdit();
            this.silGrid1.UpdateData();
            this.att19BS.EndEdit();
            this.tableBS.EndEdit();

        }

        DocumentBaseClass IDocumentContainerControl.Document
        {
            get
            {
                return ((Root)Root).Envelope.Body.DOD_DDPO.Att19;
            }
        }

        private void silGrid1_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {

        }

        private void silGrid1_InitializeRow(object sender, InitializeRowEventArgs e)
        {

        }


    }
}
