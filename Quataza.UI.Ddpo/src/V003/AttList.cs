/*
 * Shows attachment checkboxes bound to the DOD_DDPO section of a Root document and a date editor
 * bound to its metadata. BindControls points both binding sources at them, EndEdit commits both,
 * and Document returns that DOD_DDPO object.
 */
using System.Windows.Forms;
using Quataza.Common;
using Quataza.Classes.Ddpo.V003;
using Quataza.UI.Common;
using Quataza.Classes.Common;

namespace Quataza.UI.Ddpo.V003
{
    public partial class AttList : BaseFormControl

    {
        #region Constructor
        public AttList()
        {
            InitializeComponent();
        }
        #endregion

        #region Methods
        public override void EndEdit()
		{
			base.EndEdit();
            AttachmentDdpoBS.EndEdit();
            metaDataBS.EndEdit();
        }
        #endregion
        #region SilForm

        public override void BindControls()
         {
 	       // The cast throws unless Root holds a Root instance.
 	       Root rt = (Root)Root;
            AttachmentDdpoBS.DataSource = rt.Envelope.Body.DOD_DDPO;
            //MetaData
            metaDataBS.DataSource = rt.MetaData;
        }


        public DocumentBaseClass Document
		{
			get
			{
				return ((Root)Root).Envelope.Body.DOD_DDPO;
			}
		}
        #endregion
    }
}
