/*
 * Shows the two country tables of the Att04 part of a V004 Root document (first table A, then
 * table B) and lets the user delete countries or country lines from them. BindControls attaches
 * the three binding sources to that part and its TableA and TableB, then binds each grid. EndEdit
 * commits pending edits the same way before the base class runs. Each grid's focus changes enable
 * or disable that table's delete links. The links delete only after the user confirms.
 */
using System;
using System.Windows.Forms;
using Quataza.UI.Common;
using Quataza.UI.Common.PrintHandlers;
using Quataza.UI.Common.Interfaces;
using Quataza.Common;

namespace Quataza.UI.Ddpo.V004
{
    public partial class Att04 : BaseFormControl, IDocumentContainerControl
    {
        public Att04()
        {
            InitializeComponent();            
        }

        /// <summary>
        /// The name passed is that of the label heading the second table.
        /// </summary>
        public override Quataza.UI.Common.Interfaces.IPrintHandler GetPrintHandler()
        {
            return new CustomSplitPrintHandler(false, new string[] {"silLabel1"});            
        }

        #region IDocumentContainerControl Members

        /// <summary>
        /// Casts Root to the V004 Root type, so a Root of any other type throws
        /// InvalidCastException here.
        /// </summary>
        public DocumentBaseClass Document
        {
            get
            {
                return ((Quataza.Classes.Ddpo.V004.Root)Root).Envelope.Body.DOD_DDPO.Att04;
            }
        }

        #endregion

        /// <summary>
        /// The binding sources are filled before DataBind, because each grid's DataSource is
        /// tableABS or tableBBS and must already point at this document's table when the grid
        /// binds.
        /// </summary>
        public override void BindControls()
        {
            att04BS.DataSource = ((Quataza.Classes.Ddpo.V004.Root)Root).Envelope.Body.DOD_DDPO.Att04;
            tableABS.DataSource = ((Quataza.Classes.Ddpo.V004.Root)Root).Envelope.Body.DOD_DDPO.Att04.TableA;
            tableBBS.DataSource = ((Quataza.Classes.Ddpo.V004.Root)Root).Envelope.Body.DOD_DDPO.Att04.TableB;
            silCountriesGrid1.DataBind();
            silCountriesGrid2.DataBind();

            base.BindControls();
        }

        /// <summary>
        /// Commits the form-level and table sources first, then the grids, then the base control.
        /// </summary>
        public override void EndEdit()
        {
            att04BS.EndEdit();
            tableABS.EndEdit();
            tableBBS.EndEdit();
            silCountriesGrid1.EndEdit();
            silCountriesGrid2.EndEdit();
            base.EndEdit();
        }

        /// <summary>
        /// Keeps table A's delete links usable only when the grid reports that the focused country
        /// or line can be removed.
        /// </summary>
        private void silCountriesGrid1_FocusedLineChanged(object sender, EventArgs e)
        {
            lblDeleteCountryTableA.Enabled = silCountriesGrid1.CanDeleteFocusedCountry;
            lblDeleteLineTableA.Enabled = silCountriesGrid1.CanDeleteFocusedCountryLine;
        }

        /// <summary>
        /// Same rule for table B.
        /// </summary>
        private void silCountriesGrid2_FocusedLineChanged(object sender, EventArgs e)
        {
            lblDeleteCountryTableB.Enabled = silCountriesGrid2.CanDeleteFocusedCountry;
            lblDeleteLineTableB.Enabled = silCountriesGrid2.CanDeleteFocusedCountryLine;
        }

        /// <summary>
        /// Only a Yes answer deletes; No or closing the dialog leaves the data unchanged. Yes is
        /// the default button.
        /// </summary>
        private void lblDeleteCountryTableA_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            DialogResult result = MessageBox.Show("Ste prepričani, da želite izbrisati državo?",
               "Quataza", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
            if (result == DialogResult.Yes)
            {
                silCountriesGrid1.DeleteCountry();
            }
        }

        /// <summary>
        /// Removes just the focused line, not the whole country.
        /// </summary>
        private void lblDeleteLineTableA_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            DialogResult result = MessageBox.Show("Ste prepričani, da želite izbrisati vrstico?",
               "Quataza", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
            if (result == DialogResult.Yes)
            {
                silCountriesGrid1.DeleteCountryLine();
            }
        }

        /// <summary>
        /// Same confirmation, applied to table B's grid.
        /// </summary>
        private void lblDeleteCountryTableB_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            DialogResult result = MessageBox.Show("Ste prepričani, da želite izbrisati državo?",
               "Quataza", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
            if (result == DialogResult.Yes)
            {
                silCountriesGrid2.DeleteCountry();
            }
        }

        private void silFlowLayoutPanel1_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Same confirmation, deleting the focused line in table B.
        /// </summary>
        private void lblDeleteLineTableB_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            DialogResult result = MessageBox.Show("Ste prepričani, da želite izbrisati vrstico?",
               "Quataza", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
            if (result == DialogResult.Yes)
            {
                silCountriesGrid2.DeleteCountryLine();
            }
        }
    }
}
