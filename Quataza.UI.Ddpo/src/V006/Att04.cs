/*
 * Shows the attachment's two tables, A and B, as country grids. Each grid's data comes from the
 * Att04 section of the loaded document through its own binding source, and its Paint handler does
 * nothing. BindControls must run before editing so the three sources and both grids see the
 * current document, and EndEdit commits pending edits from sources and grids alike. Each grid's
 * focus changes enable or disable that table's two delete links, and a click deletes only after a
 * Yes/No confirmation.
 */
using System;
using System.Windows.Forms;
using Quataza.Common;
using Quataza.Classes.Common.V006;
using Quataza.UI.Common;
using Quataza.UI.Common.Interfaces;
using Quataza.UI.Common.PrintHandlers;

namespace Quataza.UI.Ddpo.V006
{
	public partial class Att04 : BaseFormControl, IDocumentContainerControl
	{
		public Att04()
		{
			InitializeComponent();
		}

        public override IPrintHandler GetPrintHandler()
        {
            // Printing is split at silLabel1, the label that heads table B.
            string[] sl = { "silLabel1" };
            return new CustomSplitPrintHandler( false, sl );
        }

        #region IDocumentContainerControl Members

        public DocumentBaseClass Document
		{
			// The cast throws InvalidCastException if Root is not a Ddpo V006 Root.
			get { return ((Classes.Ddpo.V006.Root)Root).Envelope.Body.DOD_DDPO.Att04; }
		}

		public override void BindControls()
		{
            // Sources are set before DataBind so the grids read the current TableA and TableB
            // lists.
            att04BS.DataSource = ((Classes.Ddpo.V006.Root)Root).Envelope.Body.DOD_DDPO.Att04;
            tableABS.DataSource = ((Classes.Ddpo.V006.Root)Root).Envelope.Body.DOD_DDPO.Att04.TableA;
            tableBBS.DataSource = ((Classes.Ddpo.V006.Root)Root).Envelope.Body.DOD_DDPO.Att04.TableB;
            silCountriesGrid1.DataBind();
            silCountriesGrid2.DataBind();
			base.BindControls();
        }

        public override void EndEdit()
        {
            // Binding sources commit first, then grids, then the base class.
            att04BS.EndEdit();
            tableABS.EndEdit();
            tableBBS.EndEdit();
            silCountriesGrid1.EndEdit();
            silCountriesGrid2.EndEdit();
            base.EndEdit();
        }

        #endregion

        private void silCountriesGrid1_FocusedLineChanged( object sender, EventArgs e )
        {
            // Both links follow the grid's focus, so a link stays disabled while its delete is not
            // allowed for the focused line.
            lblDeleteCountryTableA.Enabled = silCountriesGrid1.CanDeleteFocusedCountry;
            lblDeleteLineTableA.Enabled = silCountriesGrid1.CanDeleteFocusedCountryLine;
        }

        private void silCountriesGrid2_FocusedLineChanged(object sender, EventArgs e)
        {
            lblDeleteCountryTableB.Enabled = silCountriesGrid2.CanDeleteFocusedCountry;
            lblDeleteLineTableB.Enabled = silCountriesGrid2.CanDeleteFocusedCountryLine;
        }

        private void lblDeleteCountryTableA_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Button1 is the default, so pressing Enter confirms the delete.
            var result = MessageBox.Show("Ste prepričani, da želite izbrisati državo?", "Quataza", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1 );
            if( result == DialogResult.Yes ) 
                silCountriesGrid1.DeleteCountry();
        }

        private void lblDeleteLineTableA_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            var result = MessageBox.Show("Ste prepričani, da želite izbrisati vrstico?", "Quataza", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
            if (result == DialogResult.Yes)
                silCountriesGrid1.DeleteCountryLine();
        }

        private void lblDeleteCountryTableB_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            var result = MessageBox.Show("Ste prepričani, da želite izbrisati državo?", "Quataza", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
            if (result == DialogResult.Yes) 
                silCountriesGrid2.DeleteCountry();
        }

        private void silFlowLayoutPanel1_Paint(object sender, PaintEventArgs e)
        {

        }

        private void lblDeleteLineTableB_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            var result = MessageBox.Show("Ste prepričani, da želite izbrisati vrstico?", "Quataza", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
            if (result == DialogResult.Yes)
                silCountriesGrid2.DeleteCountryLine();
        }
	}
}
