/*
 * Shows checkboxes for each Priloga attachment, bound to the DOD_DDPO object, plus a date editor
 * bound to the metadata's ReceivedOn. BindControls points both binding sources at the Root's
 * envelope body and metadata, and EndEdit pushes pending control values into them.
 */
using System;
using System.Windows.Forms;
using Quataza.UI.Ddpo.V005;
using Quataza.Classes.Ddpo.V005;
using Quataza.UI.Common;
using Quataza.Common;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;

namespace Quataza.UI.Ddpo.V005
{
    public partial class AttList : BaseFormControl
    {
        public AttList()
        {
            InitializeComponent();
        }

        #region BaseDataForm

        public override void EndEdit()
        {
            base.EndEdit();
            // Commits values still held by the controls, so reading Document afterwards sees the
            // latest checkbox states.
            AttachmentDdpoBS.EndEdit();
            metaDataBS.EndEdit();
        }

        public override void BindControls()
        {
            // The cast throws if Root is not a Root instance.
            Root r=(Root)Root;
            AttachmentDdpoBS.DataSource = r.Envelope.Body.DOD_DDPO;
            metaDataBS.DataSource = r.MetaData;
        }

        #endregion

        public DocumentBaseClass Document
        {
            get
            {
                // Returns the same object BindControls gives AttachmentDdpoBS.
                return ((Root)Root).Envelope.Body.DOD_DDPO;
            }
        }

        private void silCheckBoxAtt18_CheckedChanged(object sender, EventArgs e)
        {

        }

    } //end of class
}
