/*
 * Points the attachment check boxes at the return's DDD_DDD object and the date editor at the
 * document metadata when BindControls runs; EndEdit then commits edits from both binding sources.
 */
using BaseClasses = Quataza.Classes.Ddd.V002;
using System.Windows.Forms;
using Quataza.UI.Common;

namespace Quataza.UI.Ddd.V002 {
    /// <summary>
    /// Form for formatting access to data in BaseClasses.DDD_DDD
    /// </summary>
    public partial class AttList : BaseFormControl {
        public AttList()
        {
            InitializeComponent();
        }

        public override void EndEdit() {
            base.EndEdit();
            // Commits each source's pending edit, so the last tick or date change reaches the
            // bound object.
            dddBS.EndEdit();
            metaDataBS.EndEdit();
        }

        public override void BindControls() {
            // The cast throws if Root is not a BaseClasses.Root.
            BaseClasses.Root root = (BaseClasses.Root)this.Root;
            dddBS.DataSource = root.Envelope.Body.DDD_DDD;
            metaDataBS.DataSource = root.MetaData;
        }
        #region Properties definition

        public Quataza.Common.DocumentBaseClass Document {
            get {
                BaseClasses.Root root = (BaseClasses.Root)this.Root;
                return root.Envelope.Body.DDD_DDD;
            }
        }
        #endregion
    }
}
