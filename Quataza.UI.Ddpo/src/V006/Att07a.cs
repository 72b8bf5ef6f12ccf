/*
 * Shows the Att07a object under the root's DOD_DDPO body as a grid with one row per period, from
 * n-7 to n, plus a totals row. BindControls points one binding source at Att07a itself and eight
 * more at its period objects, N7 to N. EndEdit later writes pending edits from all nine sources
 * back into those objects. Root must be set before BindControls runs.
 */
#pragma warning disable 108
#region Using directives
using System.Windows.Forms;
using Quataza.UI.Common;
using Quataza.Common;
#endregion Using directives

namespace Quataza.UI.Ddpo.V006
{
	public partial class Att07a : BaseFormControl, Quataza.UI.Common.Interfaces.IDocumentContainerControl
	{
		public Att07a()
		{
			InitializeComponent();
			this.BackColor = SilColors.AttBlueBackground;
			// These colours replace the designer's LightGray on the empty cells. They must come
			// after InitializeComponent, which sets LightGray.
			silPanel1.BackColor = SilColors.InactiveFieldR;
			silPanel2.BackColor = SilColors.InactiveFieldR;
			silPanel3.BackColor = SilColors.InactiveFieldR;
			silPanel4.BackColor = SilColors.InactiveFieldR;
			silPanel5.BackColor = SilColors.InactiveFieldR;
			silPanel6.BackColor = SilColors.InactiveFieldR;
			silPanel7.BackColor = SilColors.InactiveFieldR;
			silPanel8.BackColor = SilColors.InactiveFieldR;
			silPanel10.BackColor = SilColors.InactiveFieldR;
			silPanel11.BackColor = SilColors.InactiveFieldR;
			silPanel12.BackColor = SilColors.InactiveFieldR;
			silPanel13.BackColor = SilColors.InactiveFieldR;
			silPanel14.BackColor = SilColors.InactiveFieldR;
		}

		public override Quataza.UI.Common.Interfaces.IPrintHandler GetPrintHandler()
		{
			return new Quataza.UI.Common.PrintHandlers.PrintHandler(true);
		}

		public override void EndEdit()
		{
			base.EndEdit();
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
			// The cast throws if Root is not a V006 Root. Setting each DataSource replaces the
			// designer's type-only placeholder with the live object.
			Classes.Ddpo.V006.Root root = (Classes.Ddpo.V006.Root)Root;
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

		public Quataza.Common.DocumentBaseClass Document
		{
			get
			{
				// Returns null until Root is assigned, so callers must handle a missing document.
				if (Root != null)
				{
					return ((Quataza.Classes.Ddpo.V006.Root)Root).Envelope.Body.DOD_DDPO.Att07a;
				}
				else
				{
					return null;
				}
			}
		}
	}
}
