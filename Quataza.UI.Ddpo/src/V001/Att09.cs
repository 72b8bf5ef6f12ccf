/*
 * Presents an editable form for an Att09 object and keeps it in sync with the document tree under
 * Root. The constructor lays out the designer controls and then recolors the filler cells.
 * BindControls connects the binding source to the live object, and EndEdit writes pending edits
 * back to it.
 */
using System;
using System.Windows.Forms;
using Quataza.UI.Common;
using Quataza.Classes.Ddpo.V001;
using Quataza.Common;
using Quataza.UI.Common.Interfaces;

namespace Quataza.UI.Ddpo.V001
{
	public partial class Att09 : BaseFormControl, IDocumentContainerControl
	{

		public Att09()
        {
			InitializeComponent();
            // Replaces the LightGray set in the designer with the shared inactive color, for the
            // filler panels and the Skupaj and control-value labels.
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
            silPanel15.BackColor = SilColors.InactiveFieldR;
            silPanel16.BackColor = SilColors.InactiveFieldR;

            silLabel33.BackColor = SilColors.InactiveFieldR;
            silLabel29.BackColor = SilColors.InactiveFieldR;
            silLabel30.BackColor = SilColors.InactiveFieldR;
        }

		public override void EndEdit()
		{
			base.EndEdit();
			// Commits the binding source's pending edits into the bound Att09 object.
			Att009BS.EndEdit();
		}

		public override void BindControls()
		{
            Root r = (Root) Root;
			// Replaces the designer's type-only data source with the live object.
			Att009BS.DataSource = r.Envelope.Body.DOD_DDPO.Att09;
		}

        private void silTableLayoutPanel1_Paint(object sender, PaintEventArgs e)
        {
        }

        public DocumentBaseClass Document
        {
            // Returns the same object BindControls binds, read again from Root on each call.
            get { return ((Root) Root).Envelope.Body.DOD_DDPO.Att09; }
        }

        private void silLabel24_Click(object sender, EventArgs e)
        {

        }
	}
}
