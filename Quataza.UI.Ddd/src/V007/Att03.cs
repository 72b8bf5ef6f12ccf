/*
 * Shows Att03 of a V007 report and binds it for editing: BindControls points the three binding
 * sources at the report's Att03 node and its Group1 and Group2 data, and EndEdit pushes pending
 * edits from those sources back into the same objects. Root must be set before BindControls runs.
 */
using System.Windows.Forms;
using Quataza.Classes.Ddd;
using Quataza.Classes.Common;
using Quataza.Common;
using Quataza.UI.Common.Interfaces;
using Quataza.UI.Common;


namespace Quataza.UI.Ddd.V007
{
    public partial class Att03 : BaseFormControl, IDocumentContainerControl
    {
        public Att03()
        {
            InitializeComponent();
            this.BackColor = SilColors.AttBlueBackground;
        }

        public override void EndEdit()
        {
            base.EndEdit();

            // Commits all three sources so amounts still being typed reach the document objects.
            att03BS.EndEdit();
            group1BS.EndEdit();
            group2BS.EndEdit();
        }

        public override void BindControls()
        {
            base.BindControls();

            // This cast throws InvalidCastException if Root is not the V007 root type.
            att03BS.DataSource = ((Quataza.Classes.Ddd.V007.Root)Root).Envelope.Body.DDD_DDD.Att03;
            group1BS.DataSource = ((Quataza.Classes.Ddd.V007.Root)Root).Envelope.Body.DDD_DDD.Att03.Group1;
            group2BS.DataSource = ((Quataza.Classes.Ddd.V007.Root)Root).Envelope.Body.DDD_DDD.Att03.Group2;
        }


        public DocumentBaseClass Document
        {
            get { return ((Quataza.Classes.Ddd.V007.Root)Root).Envelope.Body.DDD_DDD.Att03; }
        }

    }
}
