/*
 * Shows one attachment page whose controls bind through Att04BS to the Att04 object of the loaded
 * Root document; BindControls must run first, and EndEdit pushes pending edits back into that
 * object.
 */
namespace Quataza.UI.Ddd.V005
{
    using System.Windows.Forms;
    using Quataza.UI.Common;
    using Quataza.UI.Common.Interfaces;
    using Quataza.Common;
    using Quataza.Classes.Ddd.V005;


    public partial class Att04 : BaseFormControl, IDocumentContainerControl
    {
        public Att04()
        {
            InitializeComponent();
            BackColor = SilColors.AttBlueBackground;
        }

        public override void EndEdit()
        {
            base.EndEdit();
            // Commits the binding source's pending edit into Att04.
            this.Att04BS.EndEdit();
        }

        public override void BindControls()
        {
            base.BindControls();
            // Swaps the design-time type set as DataSource for the live Att04 instance.
            Att04BS.DataSource = ((Root) Root).Envelope.Body.DDD_DDD.Att04;

        }

        public DocumentBaseClass Document
        {
            // Same object BindControls binds, so the container sees edited values.
            get { return ((Root) Root).Envelope.Body.DDD_DDD.Att04;  }
        }

    }
}
