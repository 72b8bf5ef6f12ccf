/*
 * Binds the Att13 object of the loaded document to the panel's labels, and its Table rows to the
 * grid, through two binding sources. EndEdit pushes pending edits back into that object.
 */
using System.Windows.Forms;
using Quataza.Classes.Ddd.V008;
using Quataza.Common;
using Quataza.UI.Common;
using Quataza.UI.Common.Interfaces;

namespace Quataza.UI.Ddd.V008
{
    public partial class Att13 : BaseFormControl, IDocumentContainerControl
    {
        public Att13()
        {
            InitializeComponent();
        }

        public DocumentBaseClass Document
        {
            // Returns null while Root is unset; the explicit interface version below has no such
            // check.
            get { return Root != null ? ((Root)Root).Envelope.Body.DDD_DDD.Att13 : null; }
        }

        DocumentBaseClass IDocumentContainerControl.Document
        {
            get { return ((Root)Root).Envelope.Body.DDD_DDD.Att13; }
        }

        public override void BindControls()
        {
            Root root = (Root)Root;

            Att13BS.DataSource = ((Root)Root).Envelope.Body.DDD_DDD.Att13;
            // Each grid row is an element of Table.
            tableBS.DataSource = ((Root)Root).Envelope.Body.DDD_DDD.Att13.Table;
        }

        public override void EndEdit()
        {
            base.EndEdit();

            // The grid commits its open cell edit first, so the binding sources then see the typed
            // value.
            silGrid1.UpdateData();

            Att13BS.EndEdit();
            tableBS.EndEdit();
        }
    }
}
