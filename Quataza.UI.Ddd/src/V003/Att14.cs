/*
 * Shows the Att14 part of the Root document: BindControls points the binding source at that
 * object, EndEdit pushes pending field edits into it, and Document returns that same object.
 */
using Quataza.Classes.Ddd.V003;
using Quataza.UI.Common;
using Quataza.UI.Common.Interfaces;
using System.Windows.Forms;

namespace Quataza.UI.Ddd.V003
{
    public partial class Att14 : BaseFormControl, IDocumentContainerControl
    {
        public Att14()
        {
            InitializeComponent();
        }

        public override void EndEdit()
        {
            base.EndEdit();
            Att14BS.EndEdit();
        }

        public override void BindControls()
        {
            // Replaces the designer's type-only data source with the live object, so the bound
            // fields show its values.
            Att14BS.DataSource = ((Root)Root).Envelope.Body.DDD_DDD.Att14;
        }

        public Quataza.Common.DocumentBaseClass Document
        {
            get { return ((Root)Root).Envelope.Body.DDD_DDD.Att14; }
        }
    }
}
