/*
 * Binds a data-entry control to the Att03 section of the loaded root document. BindControls points
 * three binding sources at the section and its two groups, EndEdit commits their pending edits,
 * and Document returns the same section.
 */
namespace Quataza.UI.Ddd.V003
{
    public partial class Att03 : Quataza.UI.Common.BaseFormControl, Quataza.UI.Common.Interfaces.IDocumentContainerControl
    {
        public Att03()
        {
            InitializeComponent();
            this.BackColor = Quataza.UI.Common.SilColors.AttBlueBackground;
        }
        public override void EndEdit()
        {
            base.EndEdit();
            att03BS.EndEdit();
            group1BS.EndEdit();
            group2BS.EndEdit();
        }
        public override void BindControls()
        {
            base.BindControls();
            // Root must be a non-null V003 root here, or the cast or member access throws.
            att03BS.DataSource = ((Quataza.Classes.Ddd.V003.Root)Root).Envelope.Body.DDD_DDD.Att03;
            group1BS.DataSource = ((Quataza.Classes.Ddd.V003.Root)Root).Envelope.Body.DDD_DDD.Att03.Group1;
            group2BS.DataSource = ((Quataza.Classes.Ddd.V003.Root)Root).Envelope.Body.DDD_DDD.Att03.Group2;
        }
        public Quataza.Common.DocumentBaseClass Document
        {
            get
            {
                return ((Quataza.Classes.Ddd.V003.Root)Root).Envelope.Body.DDD_DDD.Att03;
            }
        }
    }
}
