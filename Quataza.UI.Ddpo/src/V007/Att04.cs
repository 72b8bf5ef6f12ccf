/*
 * Displays two country-grouped tables (A and B) and their heading labels, all bound to one Att04
 * object reached through the Root's Envelope.Body.DOD_DDPO chain. BindControls points att04BS at
 * that object and tableABS and tableBBS at its TableA and TableB, then rebinds both grids. EndEdit
 * commits pending edits from the binding sources and grids before the base class. Each grid's
 * focus changes enable or disable its two delete links, and each link asks for Yes/No confirmation
 * before deleting the focused country or country line.
 */
#region

using System;
using System.Windows.Forms;
using Quataza.UI.Common;

#endregion

namespace Quataza.UI.Ddpo.V007
{
    public partial class Att04 : BaseFormControl, Quataza.UI.Common.Interfaces.IDocumentContainerControl
    {
        #region Constructors (1)

        public Att04()
        {
            InitializeComponent();
        }

        #endregion Constructors

        #region Methods (3)

        // Public Methods (3) 

        public override Quataza.UI.Common.Interfaces.IPrintHandler GetPrintHandler()
        {
            // The split name "silLabel1" is the heading label above table B in this control's
            // layout.
            return new Quataza.UI.Common.PrintHandlers.CustomSplitPrintHandler(false, new string[] { "silLabel1" });
        }

        public override void BindControls()
        {
            // All three sources are taken from the same Att04 instance, replacing the type-only
            // DataSource values set in the designer, so the labels and both grids show one
            // document.
            att04BS.DataSource = ((Quataza.Classes.Ddpo.V007.Root)Root).Envelope.Body.DOD_DDPO.Att04;
            tableABS.DataSource = ((Quataza.Classes.Ddpo.V007.Root)Root).Envelope.Body.DOD_DDPO.Att04.TableA;
            tableBBS.DataSource = ((Quataza.Classes.Ddpo.V007.Root)Root).Envelope.Body.DOD_DDPO.Att04.TableB;
            // The grids are rebound only after their sources have been reassigned, so they read
            // the current CountryList data.
            silCountriesGrid1.DataBind();
            silCountriesGrid2.DataBind();
            base.BindControls();
        }

        public override void EndEdit()
        {
            // Binding sources are committed first, then the grids, then the base class.
            att04BS.EndEdit();
            tableABS.EndEdit();
            tableBBS.EndEdit();
            silCountriesGrid1.EndEdit();
            silCountriesGrid2.EndEdit();
            base.EndEdit();
        }

        #endregion Methods

        #region Properties (1)

        public Quataza.Common.DocumentBaseClass Document
        {
            get
            {
                // The cast requires Root to be the V007 Root type; any other type throws
                // InvalidCastException.
                return ((Quataza.Classes.Ddpo.V007.Root)Root).Envelope.Body.DOD_DDPO.Att04;
            }
        }

        #endregion Properties

        private void silCountriesGrid1_FocusedLineChanged(object sender, EventArgs e)
        {
            // Each link is enabled only when the grid reports that the focused country or line can
            // be deleted.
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
            DialogResult res = MessageBox.Show(
                "Ste prepričani, da želite izbrisati državo?",
                "Quataza",
                MessageBoxButtons.YesNo,
                MessageBoxIcon.Question,
                MessageBoxDefaultButton.Button1);
            // Only Yes deletes anything; No leaves the grid unchanged.
            if (res == DialogResult.Yes)
            {
                silCountriesGrid1.DeleteCountry();
            }
        }

        private void lblDeleteLineTableA_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            DialogResult res = MessageBox.Show(
                "Ste prepričani, da želite izbrisati vrstico?",
                "Quataza",
                MessageBoxButtons.YesNo,
                MessageBoxIcon.Question,
                MessageBoxDefaultButton.Button1);
            if (res == DialogResult.Yes)
            {
                silCountriesGrid1.DeleteCountryLine();
            }        
        }

        /// <summary>
        /// The table B handlers repeat the table A confirmations but act on silCountriesGrid2.
        /// </summary>
        private void lblDeleteCountryTableB_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            DialogResult res = MessageBox.Show(
                "Ste prepričani, da želite izbrisati državo?",
                "Quataza",
                MessageBoxButtons.YesNo,
                MessageBoxIcon.Question,
                MessageBoxDefaultButton.Button1);
            if (res == DialogResult.Yes)
            {
                silCountriesGrid2.DeleteCountry();
            }
        }
        private void silFlowLayoutPanel1_Paint(object sender, PaintEventArgs e)
        {

        }

        private void lblDeleteLineTableB_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            DialogResult res = MessageBox.Show(
                "Ste prepričani, da želite izbrisati vrstico?",
                "Quataza",
                MessageBoxButtons.YesNo,
                MessageBoxIcon.Question,
                MessageBoxDefaultButton.Button1);
            if (res == DialogResult.Yes)
            {
                silCountriesGrid2.DeleteCountryLine();
            }
        }
        
    }
}
