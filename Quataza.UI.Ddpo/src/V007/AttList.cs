/*
 * Binds this control to a Root model through two binding sources: BindControls points one at the
 * DDPO document body and the other at the metadata, and EndEdit pushes pending control edits into
 * both.
 */
using System;
using System.Windows.Forms;
using Quataza.UI.Common;
using Quataza.Classes.Ddpo.V007;
using Quataza.Common;

namespace Quataza.UI.Ddpo.V007 {
    public partial class AttList : BaseFormControl {
        #region constructor
        public AttList() {
            InitializeComponent();
        }
        #endregion


        #region EndEdit
        public override void EndEdit() {
            base.EndEdit();

            // Runs after the base call, so both sources commit their pending values into the bound
            // objects.
            AttachmentDdpoBS.EndEdit();
            metaDataBS.EndEdit();
        }
        #endregion

        #region BindControls
        public override void BindControls() {
            // The cast throws InvalidCastException if Root holds any other type.
            Root root = (Root)Root;
            AttachmentDdpoBS.DataSource = root.Envelope.Body.DOD_DDPO;
            metaDataBS.DataSource = root.MetaData;
        }
        #endregion

        #region Properties

        #region Document
        public Quataza.Common.DocumentBaseClass Document {
            get {
                var root = (Root)Root;
                // This returns the same object that BindControls assigns as the attachment source.
                return root.Envelope.Body.DOD_DDPO;
            }
        }
        #endregion

        #endregion

        private void silCheckBoxAtt18_CheckedChanged(object sender, EventArgs e) {

        }
    }
}
