/*
 * Shows one attachment document as a grid of period rows, n-7 through n, with a totals row.
 * BindControls takes the document from Root and points att07aBS at it and the eight period binding
 * sources at its N7 to N properties, so every row's cells edit one period object. EndEdit commits
 * pending edits on all nine sources, and Document returns the same object.
 */
using System.Windows.Forms;
using Quataza.UI.Common;
using Quataza.UI.Common.Helpers;
using Quataza.UI.Common.Interfaces;
using Quataza.UI.Common.PrintHandlers;

using Quataza.Classes.Ddpo.V003;

using Quataza.Common;

namespace Quataza.UI.Ddpo.V003
{
	public partial class Att07a : BaseFormControl, IDocumentContainerControl
	{
		#region Konstruktorji, Destruktorji
		public Att07a()
		{
			InitializeComponent();
			BackColor = SilColors.AttBlueBackground;
			#region Reset barve
			// These panels sit in grid cells that have no input field, so each one gets the
			// inactive-field colour in place of the designer's grey.
			silPanel1.BackColor = SilColors.InactiveFieldR;
			silPanel2.BackColor = SilColors.InactiveFieldR;
			silPanel3.BackColor = SilColors.InactiveFieldR;
			silPanel4.BackColor = SilColors.InactiveFieldR;
			silPanel5.BackColor = SilColors.InactiveFieldR;
			silPanel6.BackColor = SilColors.InactiveFieldR;
			silPanel7.BackColor = SilColors.InactiveFieldR;
			silPanel8.BackColor = SilColors.InactiveFieldR;
			silPanel9.BackColor = SilColors.InactiveFieldR;
			silPanel10.BackColor = SilColors.InactiveFieldR;
			silPanel11.BackColor = SilColors.InactiveFieldR;
			silPanel12.BackColor = SilColors.InactiveFieldR;
			silPanel13.BackColor = SilColors.InactiveFieldR;
			silPanel14.BackColor = SilColors.InactiveFieldR;
			#endregion
		}
		#endregion

		#region Overrides
		public override IPrintHandler GetPrintHandler()
		{
			return new PrintHandler(true);
		}
		public override void EndEdit()
		{
			base.EndEdit();

			// Each source must commit on its own, because cells in a row write only through that
			// row's source.
			att07aBS.EndEdit();
			n7BS.EndEdit();
			n6BS.EndEdit();
			n5BS.EndEdit();
			n4BS.EndEdit();
			n3BS.EndEdit();
			n2BS.EndEdit();
			n1BS.EndEdit();
			nBS.EndEdit();
		}
		public override void BindControls()
		{
			// Root is cast and dereferenced without a null check, so Root must be set before this
			// runs.
			var root = (Root)Root;
			att07aBS.DataSource = root.Envelope.Body.DOD_DDPO.Att07a;
			n7BS.DataSource = root.Envelope.Body.DOD_DDPO.Att07a.N7;
			n6BS.DataSource = root.Envelope.Body.DOD_DDPO.Att07a.N6;
			n5BS.DataSource = root.Envelope.Body.DOD_DDPO.Att07a.N5;
			n4BS.DataSource = root.Envelope.Body.DOD_DDPO.Att07a.N4;
			n3BS.DataSource = root.Envelope.Body.DOD_DDPO.Att07a.N3;
			n2BS.DataSource = root.Envelope.Body.DOD_DDPO.Att07a.N2;
			n1BS.DataSource = root.Envelope.Body.DOD_DDPO.Att07a.N1;
			nBS.DataSource = root.Envelope.Body.DOD_DDPO.Att07a.N;
		}
		#endregion

		#region IDocumentContainerControl
		public DocumentBaseClass Document
		{
			get
			{
				// Until Root is set, the document is null.
				if (Root != null)
					return ((Root)Root).Envelope.Body.DOD_DDPO.Att07a;
				return null;
			}
		}
		#endregion
	}
}
