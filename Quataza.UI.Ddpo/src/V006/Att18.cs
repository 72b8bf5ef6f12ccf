/*
 * Connects this Att18 editing screen to the Att18 section of the loaded document. The header
 * labels bind through att18BS and the grid rows through tableBS. BindControls must run once Root
 * is set. EndEdit pushes pending edits back into the document.
 */
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Quataza.Classes.Ddpo.V006;
using Quataza.UI.Common;
using Quataza.UI.Common.Interfaces;
using Quataza.Common;

namespace Quataza.UI.Ddpo.V006
{
	public partial class Att18 : BaseFormControl, IDocumentContainerControl
	{
		public Att18()
		{
			InitializeComponent();
		}

		public DocumentBaseClass Document
		{
			get
			{
				Root R = (Root)this.Root;
				if (R == null)
					return null;
				return R.Envelope.Body.DOD_DDPO.Att18;
			}
		}

		#region BaseFormControl Members

		public override void BindControls()
		{
			Root R = (Root)this.Root;
			// Replaces the design-time types with the live section, so the labels bind to it and
			// the grid binds to its Table rows.
			this.att18BS.DataSource = R.Envelope.Body.DOD_DDPO.Att18;
			this.tableBS.DataSource = R.Envelope.Body.DOD_DDPO.Att18.Table;
		}

		public override void EndEdit()
		{
			base.EndEdit();
			// Commits the grid's cell that is still being edited before the binding sources end
			// their edits, so the last typed value is kept.
			this.silGrid1.UpdateData();
			this.att18BS.EndEdit();
			this.tableBS.EndEdit();
		}
		#endregion

		#region IDocumentContainerControl Members

		DocumentBaseClass IDocumentContainerControl.Document
		{
			get 
			{
				return ((Root)this.Root).Envelope.Body.DOD_DDPO.Att18;
			}
		}

		#endregion

		private void silGrid1_InitializeLayout(object sender, InitializeLayoutEventArgs e)
		{
		}
	}
}
