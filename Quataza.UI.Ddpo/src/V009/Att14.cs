/*
 * Edits the Att14 section of a loaded document: the header source is bound to that section and the
 * grid source to its Table, and the section is exposed as the control's document.
 */
using System.Windows.Forms;

namespace Quataza.UI.Ddpo.V009 {
    using Quataza.Common;
    using Quataza.Classes.Ddpo.V009;

    public partial class Att14 : Quataza.UI.Common.BaseFormControl, Common.Interfaces.IDocumentContainerControl{
        public Att14() {
			InitializeComponent(); 
		}
        public DocumentBaseClass Document {
            get {
                if ( Root != null ) return ((Classes.Ddpo.V009.Root)Root).Envelope.Body.DOD_DDPO.Att14;
                else return null;
            }
        }
        #region Binding
        /// <summary>
        /// Replaces the design-time type sources with live objects, so Root must be set first.
        /// </summary>
        public override void BindControls() {
			var doc = (Classes.Ddpo.V009.Root)Root;
			this.att14BS.DataSource = doc.Envelope.Body.DOD_DDPO.Att14;
			this.tableBS.DataSource = doc.Envelope.Body.DOD_DDPO.Att14.Table;
		}
		public override void EndEdit() {
			base.EndEdit();
			// Grid edits are pushed into the table before both sources commit, so a pending cell
			// edit is not lost.
			silGrid1.UpdateData();
			att14BS.EndEdit();
			tableBS.EndEdit();
		}
	    #endregion
         DocumentBaseClass Common.Interfaces.IDocumentContainerControl.Document
         {
             get { return ((Classes.Ddpo.V009.Root)Root).Envelope.Body.DOD_DDPO.Att14; }
         }
	}
}
