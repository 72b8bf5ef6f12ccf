/*
 * Shows one attachment of a V006 Root: header labels bound to the Att19 object and an editable
 * grid bound to its Table rows. BindControls points both binding sources at that data, and EndEdit
 * writes pending edits back to it.
 */
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Quataza.Classes.Ddpo.V006;
using Quataza.UI.Common;
using Quataza.UI.Common.Interfaces;

namespace Quataza.UI.Ddpo.V006
{
    public partial class Att19 : BaseFormControl, IDocumentContainerControl
	{
		public Att19() {
			InitializeComponent();
		}
		public Quataza.Common.DocumentBaseClass Document {
			get {
				// Gives null until Root is assigned, instead of reaching into the envelope.
				if (Root != null)
					return ((Quataza.Classes.Ddpo.V006.Root)Root).Envelope.Body.DOD_DDPO.Att19;
				else
					return null;
			}
		}
		/// <summary>
		/// Root must already be set to a V006 Root, because this cast and property chain are not
		/// null-checked.
		/// </summary>
		public override void BindControls() {
			Quataza.Classes.Ddpo.V006.Root root = (Quataza.Classes.Ddpo.V006.Root)this.Root;
			this.att19BS.DataSource = ((Quataza.Classes.Ddpo.V006.Root)this.Root).Envelope.Body.DOD_DDPO.Att19;
			this.tableBS.DataSource = ((Quataza.Classes.Ddpo.V006.Root)this.Root).Envelope.Body.DOD_DDPO.Att19.Table;
		}
		public override void EndEdit()
		{
			base.EndEdit();
			// Commits the grid's pending cell edit first, so the two EndEdit calls below include
			// it.
			this.silGrid1.UpdateData();
			this.att19BS.EndEdit();
			this.tableBS.EndEdit();
		}
		#region IDocumentContainerControl Members

		Quataza.Common.DocumentBaseClass IDocumentContainerControl.Document {
			get { return ((Quataza.Classes.Ddpo.V006.Root)this.Root).Envelope.Body.DOD_DDPO.Att19 ; }
		}

		#endregion

		private void silGrid1_InitializeLayout(object sender, InitializeLayoutEventArgs e)
		{

		}

		private void silGrid1_InitializeRow(object sender, InitializeRowEventArgs e)
		{

        }
	}
}
