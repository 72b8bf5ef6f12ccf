/*
 * Edits one attachment of the loaded document. BindControls points one binding source at the
 * attachment object and seven more at its period rows N6 through N, which the designer grid binds
 * cell by cell. EndEdit commits pending edits on all eight sources after the base class. Document
 * returns the same attachment, or null without a Root. BindControls dereferences Root unchecked,
 * so Root must be set first.
 */
using System;
using System.Windows.Forms;
using Quataza.UI.Common;
using Quataza.Common;
using Quataza.UI.Common.Interfaces;
using Quataza.UI.Common.PrintHandlers;
using Infragistics.Win.UltraWinEditors;

using Root = Quataza.Classes.Ddpo.V006.Root;


namespace Quataza.UI.Ddpo.V006
{
	public partial class Att06a : BaseFormControl, IDocumentContainerControl
	{
		public Att06a()
		{
			InitializeComponent();
            // These panels fill row n's cells in columns 4 and 6, and this recolors them after the
            // designer's LightGray.
            silPanel11.BackColor = SilColors.InactiveFieldR;
            silPanel12.BackColor = SilColors.InactiveFieldR;
		}

		public override IPrintHandler GetPrintHandler()
		{
			return new PrintHandler(true);
		}

		public override void EndEdit()
		{
			base.EndEdit();

			att006aBS.EndEdit();

            // Each period row has its own source, so skipping one leaves that row's pending cell
            // edit uncommitted.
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
			Root root = (Root)Root;

			att006aBS.DataSource = root.Envelope.Body.DOD_DDPO.Att06a;

            n6BS.DataSource = root.Envelope.Body.DOD_DDPO.Att06a.N6;
            n5BS.DataSource = root.Envelope.Body.DOD_DDPO.Att06a.N5;
            n4BS.DataSource = root.Envelope.Body.DOD_DDPO.Att06a.N4;
            n3BS.DataSource = root.Envelope.Body.DOD_DDPO.Att06a.N3;          
            n2BS.DataSource = root.Envelope.Body.DOD_DDPO.Att06a.N2;         
            n1BS.DataSource = root.Envelope.Body.DOD_DDPO.Att06a.N1;            
            nBS.DataSource = root.Envelope.Body.DOD_DDPO.Att06a.N;
		}

		#region IDocumentContainerControl Members

		public DocumentBaseClass Document
		{
			get
			{
				if (Root != null)
				{
					return ((Root)Root).Envelope.Body.DOD_DDPO.Att06a;
				}

				return null;
			}
		}

		#endregion

        private void silDateTimeEditor14_ValueChanged(object sender, EventArgs e)
        {

        }

        private void silDateTimeEditor13_ValueChanged(object sender, EventArgs e)
        {

        }

        private void silPanel10_Paint(object sender, PaintEventArgs e)
        {

        }
	}
}
