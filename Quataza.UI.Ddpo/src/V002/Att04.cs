/*
 * Shows a page with a heading and two country grids, one for TableA and one for TableB of the
 * Att04 object reached through Root's envelope. BindControls points the three binding sources at
 * that object and its tables, then rebinds both grids. EndEdit commits pending edits, sources
 * first and grids after. Each grid has two delete links: they are enabled from the focused line,
 * and a delete runs only after the user confirms it.
 */
using System;
using System.Windows.Forms;
using Quataza.Common;
using Quataza.UI.Common;
using Quataza.Classes.Ddpo.V002;
using Quataza.UI.Common.PrintHandlers;
using Quataza.UI.Common.Interfaces;
using Infragistics.Win.UltraWinEditors;

namespace Quataza.UI.Ddpo.V002
{   
    public partial class Att04 : BaseFormControl, IDocumentContainerControl
    {
        public Att04()
        {
            InitializeComponent();
        }

        /// <summary>
        /// A new handler is built on each call and given the name of silLabel1, the heading bound
        /// to TableB.
        /// </summary>
        public override IPrintHandler GetPrintHandler()
        {
            return new CustomSplitPrintHandler(false, new string[] { silLabel1.Name });
        }

        #region IDocumentContainerControl Members

        /// <summary>
        /// Returns the same Att04 instance that BindControls binds; the cast throws if Root is not
        /// of type Root.
        /// </summary>
        public Quataza.Common.DocumentBaseClass Document
        {
            get { return ((Root)Root).Envelope.Body.DOD_DDPO.Att04; }
        }

        #endregion
       
        public override void BindControls()
        {
            // The sources are set before the grids' DataBind calls so that the grids bind to the
            // current TableA and TableB. Each line walks the envelope path again.
            att04BS.DataSource = ((Root)Root).Envelope.Body.DOD_DDPO.Att04;
            tableABS.DataSource = ((Root)Root).Envelope.Body.DOD_DDPO.Att04.TableA;
            tableBBS.DataSource = ((Root)Root).Envelope.Body.DOD_DDPO.Att04.TableB;
            silCountriesGrid1.DataBind();
            silCountriesGrid2.DataBind();
            
            // The base binding runs only after this page's own sources and grids are bound.
            base.BindControls();
        }

        public override void EndEdit()
        {
            // Sources commit before the grids, then the base class commits its own edits.
            att04BS.EndEdit();
            tableABS.EndEdit();
            tableBBS.EndEdit();
            silCountriesGrid1.EndEdit();
            silCountriesGrid2.EndEdit();
            base.EndEdit();
        }

        #region Countries Grid "TableA" control handling methods

        private void silCountriesGrid1_FocusedLineChanged(object sender, EventArgs e)
        {
            // Each focus change recomputes both link states from the grid, so a delete link stays
            // disabled while the focused line cannot be deleted.
            lblDeleteCountryTableA.Enabled = silCountriesGrid1.CanDeleteFocusedCountry;
            lblDeleteLineTableA.Enabled = silCountriesGrid1.CanDeleteFocusedCountryLine;
        }

        private void lblDeleteCountryTableA_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Button1 is Yes, so Yes is the default; any other answer leaves the grid unchanged.
            DialogResult result = MessageBox.Show("Ste prepričani, da želite izbrisati državo?", "Quataza", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
            if (result == DialogResult.Yes)
            {
                this.silCountriesGrid1.DeleteCountry();
            }
        }

        private void lblDeleteLineTableA_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            DialogResult result = MessageBox.Show("Ste prepričani, da želite izbrisati vrstico?", "Quataza", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
            if (result == DialogResult.Yes)
            {
                this.silCountriesGrid1.DeleteCountryLine();
            }
        }

        #endregion

        #region Countries Grid "TableB" control handling methods
        
        private void silCountriesGrid2_FocusedLineChanged(object sender, EventArgs e)
        {
            // Same enabling rule as for TableA, applied to the second grid.
            lblDeleteCountryTableB.Enabled = silCountriesGrid2.CanDeleteFocusedCountry;
            lblDeleteLineTableB.Enabled = silCountriesGrid2.CanDeleteFocusedCountryLine;
        }

        private void lblDeleteCountryTableB_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            DialogResult result = MessageBox.Show("Ste prepričani, da želite izbrisati državo?", "Quataza", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
            if (result == DialogResult.Yes)
            {
                this.silCountriesGrid2.DeleteCountry();
            }
        }

        private void silFlowLayoutPanel1_Paint(object sender, PaintEventArgs e)
        {
        }
                
        private void lblDeleteLineTableB_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Same confirmation as for TableA, but the line is deleted from the second grid.
            DialogResult result = MessageBox.Show("Ste prepričani, da želite izbrisati vrstico?", "Quataza", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
            if (result == DialogResult.Yes)
            {
                this.silCountriesGrid2.DeleteCountryLine();
            }
        }

        #endregion
    }
}
