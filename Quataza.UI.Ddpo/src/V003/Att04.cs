/*
 * Shows the Att04 attachment of the V003 DDPO document: a heading bound to the Att04 object and
 * two country grids bound to its TableA and TableB. BindControls pulls all three data sources from
 * Root, and EndEdit commits edits back through them. Each grid has a pair of delete links, one for
 * the focused country and one for the focused country line. The grid's FocusedLineChanged event
 * switches those links on or off, and each click asks for Yes/No confirmation before deleting.
 */
using System;
using System.Windows.Forms;

using Quataza.Common;
using Quataza.UI.Common;
using Quataza.UI.Ddpo;
using Quataza.UI.Common.Interfaces;
using Quataza.UI.Common.PrintHandlers;

namespace Quataza.UI.Ddpo.V003
{
    public partial class Att04 : BaseFormControl, IDocumentContainerControl 
    {
        #region Constructor (1)

        public Att04()
        {
            InitializeComponent();
        }

        #endregion

        #region Public Methods (3)

        public override IPrintHandler GetPrintHandler()
        {
            // Printed output is split at silLabel1, which in the layout is the Table B heading.
            return new CustomSplitPrintHandler(false, new string[] { "silLabel1" });
        }

        /// <summary>
        /// Returns the same Att04 object that BindControls binds att04BS to; the cast throws if
        /// Root is not a V003 Root.
        /// </summary>
        public DocumentBaseClass Document
        {
            get { return ((Quataza.Classes.Ddpo.V003.Root)this.Root).Envelope.Body.DOD_DDPO.Att04; }
        }

        public override void BindControls()
        {
            // The data sources are set before the grids' DataBind calls so each grid reads its
            // current table; base binding runs last.
            att04BS.DataSource = ((Quataza.Classes.Ddpo.V003.Root)Root).Envelope.Body.DOD_DDPO.Att04;
            tableABS.DataSource = ((Quataza.Classes.Ddpo.V003.Root)Root).Envelope.Body.DOD_DDPO.Att04.TableA;
            tableBBS.DataSource = ((Quataza.Classes.Ddpo.V003.Root)Root).Envelope.Body.DOD_DDPO.Att04.TableB;
            silCountriesGrid1.DataBind();
            silCountriesGrid2.DataBind();
            base.BindControls();
        }

        public override void EndEdit()
        {
            // Edits are committed in order: binding sources first, then the grids, then base, so
            // pending values reach the bound objects.
            att04BS.EndEdit();
            tableABS.EndEdit();
            tableBBS.EndEdit();
            silCountriesGrid1.EndEdit();
            silCountriesGrid2.EndEdit();
            base.EndEdit();
        }

        #endregion

        #region Event Handlers (2)

        private void silCountriesGrid1_FocusedLineChanged(object sender, EventArgs e)
        {
            // The link states follow the grid's focused line, re-evaluated on every focus change.
            lblDeleteCountryTableA.Enabled = silCountriesGrid1.CanDeleteFocusedCountry;
            lblDeleteLineTableA.Enabled = silCountriesGrid1.CanDeleteFocusedCountryLine;
        }

        private void silCountriesGrid2_FocusedLineChanged(object sender, EventArgs e)
        {
            lblDeleteCountryTableB.Enabled = silCountriesGrid2.CanDeleteFocusedCountry;
            lblDeleteLineTableB.Enabled = silCountriesGrid2.CanDeleteFocusedCountryLine;
        }

        #endregion

        private void lblDeleteCountryTableA_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The country is deleted only on Yes; No leaves the grid unchanged.
            DialogResult result = MessageBox.Show("Ste prepričani, da želite izbrisati državo?", "Quataza", 
                MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (result == DialogResult.Yes)
            {
                silCountriesGrid1.DeleteCountry();
            }
        }

        private void lblDeleteLineTableA_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            DialogResult result = MessageBox.Show("Ste prepričani, da želite izbrisati vrstico?", "Quataza",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (result == DialogResult.Yes)
            {
                silCountriesGrid1.DeleteCountryLine();
            }
        }

        private void lblDeleteCountryTableB_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            DialogResult result = MessageBox.Show("Ste prepričani, da želite izbrisati državo?", "Quataza",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (result == DialogResult.Yes)
            {
                silCountriesGrid2.DeleteCountry();
            }
        }

        private void silFlowLayoutPanel1_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Mirrors the Table A line deletion, acting on silCountriesGrid2.
        /// </summary>
        private void lblDeleteLineTableB_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            DialogResult result = MessageBox.Show("Ste prepričani, da želite izbrisati vrstico?", "Quataza",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (result == DialogResult.Yes)
            {
                silCountriesGrid2.DeleteCountryLine();
            }
        }
    }
}
