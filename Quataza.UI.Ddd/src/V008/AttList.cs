/*
 * Ties the attachment check boxes to the return body and the date editor to the metadata through
 * two binding sources, which BindControls points at live objects from Root and EndEdit flushes.
 */
using System.Windows.Forms;

using Quataza.UI.Common;
using Quataza.Common;
using Quataza.Validation.Common;
using Quataza.Classes.Common;
using Quataza.Classes.Ddd.V008;

namespace Quataza.UI.Ddd.V008
{
    public partial class AttList : BaseFormControl
    {
        public AttList()
        {
            InitializeComponent();
        }

        public override void EndEdit()
        {
            base.EndEdit();
            // Commits pending edits so the ticked boxes and the date reach the bound objects.
            this.dddBS.EndEdit();
            this.metaDataBS.EndEdit();
        }

        public override void BindControls()
        {
            Root root = (Root)this.Root;
            dddBS.DataSource = root.Envelope.Body.DDD_DDD;
            metaDataBS.DataSource = root.MetaData;
        }

        public DocumentBaseClass Document
        {
            get
            {
                return ((Root)Root).Envelope.Body.DDD_DDD as DocumentBaseClass;
            }
        }


    }
}
