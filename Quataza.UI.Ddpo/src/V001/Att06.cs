/*
 * Shows a grid that edits one attachment object from the document root, with a row for each of
 * seven periods (n-6 through n) plus read-only totals. Eight binding sources drive the grid: one
 * for the attachment object and one for each period object. Until BindControls runs, those sources
 * only name types, so no data appears. BindControls gives each source its object, and EndEdit
 * commits pending edits from all of them.
 */
using System.Windows.Forms;
using Quataza.Common;
using Quataza.UI.Common;
using Quataza.UI.Common.Interfaces;
using Quataza.UI.Common.PrintHandlers;
using Quataza.Classes.Ddpo.V001;

namespace Quataza.UI.Ddpo.V001
{
    public partial class Att06 : BaseFormControl, IDocumentContainerControl
	{
        public Att06()
		{
			InitializeComponent();

            // These twelve panels fill grid cells that have no input field; this replaces the
            // LightGray the designer gives them.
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

		}


		public override IPrintHandler GetPrintHandler()
		{
			return new PrintHandler(true);
		}

		public override void EndEdit()
		{
			base.EndEdit();
            // Each source must be committed, or edits typed into that source's row stay pending.
            att006BS.EndEdit();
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
            // The cast throws if Root is not a Root, and the chain throws if any link in the path
            // is null.
            Root root = (Root)this.Root;
            att006BS.DataSource = root.Envelope.Body.DOD_DDPO.Att06;
            n6BS.DataSource = root.Envelope.Body.DOD_DDPO.Att06.N6;
            n5BS.DataSource = root.Envelope.Body.DOD_DDPO.Att06.N5;
            n4BS.DataSource = root.Envelope.Body.DOD_DDPO.Att06.N4;
            n3BS.DataSource = root.Envelope.Body.DOD_DDPO.Att06.N3;
            n2BS.DataSource = root.Envelope.Body.DOD_DDPO.Att06.N2;
            n1BS.DataSource = root.Envelope.Body.DOD_DDPO.Att06.N1;
            nBS.DataSource = root.Envelope.Body.DOD_DDPO.Att06.N;
        }

		public Quataza.Common.DocumentBaseClass Document
		{
			get
			{
                if (this.Root != null)
                {
                    // This is the same object that BindControls gives to att006BS.
                    return ((Root)this.Root).Envelope.Body.DOD_DDPO.Att06;                    
                }
				else
				{
					return null;
				}
			}
		}
	}
}
