/*
 * Binds the form's labels to the loaded document's Att11 object and its grid to that object's
 * table rows. EndEdit then commits pending grid and binding-source edits back into that object.
 */
using System.Windows.Forms;

using Quataza.UI.Common.Interfaces;
using Quataza.Common;
using Quataza.Classes.Ddpo.V009;

namespace Quataza.UI.Ddpo.V009
{
	public partial class Att11 : Quataza.UI.Common.BaseFormControl, IDocumentContainerControl
	{
		public Att11()
		{
			InitializeComponent();

		}


		/// <summary>
		/// Returns null while no root is loaded.
		/// </summary>
		public Quataza.Common.DocumentBaseClass Document
		{
			get
			{
				if (this.Root != null)
				{
					return ((Quataza.Classes.Ddpo.V009.Root)this.Root).Envelope.Body.DOD_DDPO.Att11;
				}
				return null;
			}
		}

		public override void BindControls()
		{
			base.BindControls();

			// Root must already be set and be a V009 Root, or the cast fails.
			att11BS.DataSource = ((Quataza.Classes.Ddpo.V009.Root)this.Root).Envelope.Body.DOD_DDPO.Att11;
            tableBS.DataSource = ((Quataza.Classes.Ddpo.V009.Root)this.Root).Envelope.Body.DOD_DDPO.Att11.Table;


		}

		public override void EndEdit()
		{
			base.EndEdit();
			// Pushes uncommitted grid cell edits into tableBS before the binding sources end their
			// edits.
			this.silGrid1.UpdateData();

            att11BS.EndEdit();
            tableBS.EndEdit();
		}

		#region IDocumentContainerControl Members

		DocumentBaseClass IDocumentContainerControl.Document
		{
			get
			{
                return ((Quataza.Classes.Ddpo.V009.Root)this.Root).Envelope.Body.DOD_DDPO.Att11;
			}
		}

		#endregion
	}
}
