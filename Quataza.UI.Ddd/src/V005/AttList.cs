/*
 * Binds the attachment checkboxes and the date field to a return: BindControls points both binding
 * sources at the live return body and metadata, and EndEdit commits their pending values.
 */
namespace Quataza.UI.Ddd.V005
{
    using Quataza.Classes.Ddd.V005;
    using Quataza.Common;
    using Quataza.UI.Common;
    using System.Windows.Forms;

    public partial class AttList : BaseFormControl
    {
        public AttList()
        {
            this.InitializeComponent();
        }

        public override void EndEdit()
        {
            base.EndEdit();
            this.dddBS.EndEdit();
            this.metaDataBS.EndEdit();
        }

        public override void BindControls()
        {
            // The cast assumes base.Root is a Root and throws otherwise.
            Root root = (Root) base.Root;
            this.dddBS.DataSource = root.Envelope.Body.DDD_DDD;
            this.metaDataBS.DataSource = root.MetaData;
        }

        public DocumentBaseClass Document =>
            ((Root) base.Root).Envelope.Body.DDD_DDD;
    }
}
