/*
 * Exposes the Att11 attachment under the loaded V002 Root as this control's document, binds it and
 * its Table rows to the designer's binding sources, and pushes grid edits back on EndEdit.
 */
using System.Windows.Forms;
using Quataza.Classes.Ddpo;
using Quataza.Common;
using Quataza.UI.Common;
using Quataza.UI.Common.Interfaces;

namespace Quataza.UI.Ddpo.V002
{
	public partial class Att11 : BaseFormControl, IDocumentContainerControl
	{
		public Att11()
		{
			InitializeComponent();
		}

		public DocumentBaseClass Document
		{
			get
			{
				// Returns null until a Root is set; BindControls has no such check.
				if (Root != null)
					return ((Quataza.Classes.Ddpo.V002.Root)Root).Envelope.Body.DOD_DDPO.Att11;

				return null;
			}
		}

		#region IDocumentContainerControl Members

		DocumentBaseClass IDocumentContainerControl.Document
		{
			get { return Document; }
		}

		#endregion

		#region BaseFormControl methods

		/// <summary>
		/// Vnese vrednosti v označena polja.
		/// </summary>
		public override void BindControls()
		{
			base.BindControls();
			att11BS.DataSource = ((Quataza.Classes.Ddpo.V002.Root)Root).Envelope.Body.DOD_DDPO.Att11;
			tableBS.DataSource = ((Quataza.Classes.Ddpo.V002.Root)Root).Envelope.Body.DOD_DDPO.Att11.Table;
		}

		/// <summary>
		/// Prenese podatke iz polj na Attachment.
		/// </summary>
		public override void EndEdit()
		{
			base.EndEdit();
			// Commits pending grid cell edits first, so tableBS receives them before its EndEdit.
			silGrid1.UpdateData();
			att11BS.EndEdit();
			tableBS.EndEdit();
		}
		#endregion
	}
}
