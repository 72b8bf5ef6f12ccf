/*
 * Shows attachment check boxes bound to the DOD_DDPO object in the root's envelope body, plus a
 * date editor bound to the root's metadata. BindControls points both binding sources at the live
 * root, and EndEdit commits their pending edits.
 */
using System;
using System.Windows.Forms;
using Quataza.Common;
using Quataza.Validation.Common;
using Quataza.UI.Common;

namespace Quataza.UI.Ddpo.V008
{
    public partial class AttList : Quataza.UI.Common.BaseFormControl
    {
        public AttList()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Commits both binding sources after the base call, so pending values reach their bound
        /// objects.
        /// </summary>
        public override void EndEdit()
        {
            base.EndEdit();
            ((System.Windows.Forms.BindingSource) this.AttachmentDdpoBS).EndEdit();
            ((System.Windows.Forms.BindingSource) this.metaDataBS).EndEdit();
        }

        /// <summary>
        /// Replaces the design-time type sources with live objects; the cast throws
        /// InvalidCastException if Root is not this version's type.
        /// </summary>
        public override void BindControls()
        {
            Quataza.Classes.Ddpo.V008.Root itemRoot = (Quataza.Classes.Ddpo.V008.Root) this.Root;
            this.AttachmentDdpoBS.DataSource = itemRoot.Envelope.Body.DOD_DDPO;
            this.metaDataBS.DataSource = itemRoot.MetaData;
        }

        #region PublicProperties

        public Quataza.Common.DocumentBaseClass Document
        {
            get { return ((Quataza.Classes.Ddpo.V008.Root) this.Root).Envelope.Body.DOD_DDPO; }
        }

        #endregion

        private void silCheckBoxAtt18_CheckedChanged(object sender, EventArgs e)
        {
        }
    }
}
