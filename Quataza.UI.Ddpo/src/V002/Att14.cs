/*
 * Connects the control to the Att14 part of the Root document. BindControls points att14BS at that
 * object and tableBS at its Table rows shown in silGrid1, and EndEdit commits grid edits before
 * ending edits on both sources. Root must be set before BindControls runs.
 */
using System.Windows.Forms;

using Quataza.Common;
using Quataza.Classes.Ddpo.V002;
using Quataza.UI.Common;
using Quataza.UI.Common.Forms;
using Quataza.UI.Common.Interfaces;

namespace Quataza.UI.Ddpo.V002
{
	public partial class Att14 : BaseFormControl, IDocumentContainerControl
	{
		public Att14()
		{
			InitializeComponent();
		}

		public DocumentBaseClass Document
		{
			get
			{
				// Returns null until Root is set.
				if (Root != null)
					return ((Root)Root).Envelope.Body.DOD_DDPO.Att14;
				else
					return null;
			}
		}

		#region IContainerControl - od BaseUserControl

		public override void BindControls()
		{
			Root root = (Root)Root;

			att14BS.DataSource = ((Root)Root).Envelope.Body.DOD_DDPO.Att14;
			tableBS.DataSource = ((Root)Root).Envelope.Body.DOD_DDPO.Att14.Table;
		}

		public override void EndEdit()
		{
			base.EndEdit();

			// Pushes the grid's pending cell edit into its row first, so the binding sources end
			// edit with the latest values.
			silGrid1.UpdateData();

			att14BS.EndEdit();
			tableBS.EndEdit();
		}

		#region IDocumentContainerControl Members

		DocumentBaseClass IDocumentContainerControl.Document
		{
			get { return ((Root)Root).Envelope.Body.DOD_DDPO.Att14; }
		}

		#endregion

		#endregion

	}
}
