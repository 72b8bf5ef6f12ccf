/*
 * Binds the attachment checkboxes to the return body and the date editor to its metadata once
 * BindControls supplies the document; EndEdit then commits pending edits to both objects.
 */
using Quataza.Classes.Ddd.V003;
using Quataza.Common;
using Quataza.UI.Common;

namespace Quataza.UI.Ddd.V003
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
            dddBS.EndEdit();
            metaDataBS.EndEdit();
        }
      

        public override void BindControls()
        {
            // The cast throws if the Root property holds another type.
            Root doc = (Root)Root;
            dddBS.DataSource = doc.Envelope.Body.DDD_DDD;
            metaDataBS.DataSource = doc.MetaData;
        }

     
        public DocumentBaseClass Document
        {
            // Returns the same object dddBS is bound to.
            get { return ((Root)Root).Envelope.Body.DDD_DDD; }
        }
    }
}
