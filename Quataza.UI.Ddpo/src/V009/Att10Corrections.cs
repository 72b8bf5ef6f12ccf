/*
 * Edits one corrections row. Assigning CorrectionsRow points the row binding source at the new
 * data and rebinds the countries grid, so the date editors and grid show the last assigned row.
 * EndEdit commits pending edits in both binding sources and the grid before the base class runs.
 * Deleting a country or a country line asks for Yes/No confirmation and then calls the grid. The
 * remove button, once confirmed, only raises DeleteCorrection and leaves the removal to the
 * subscriber.
 */
using System;
using System.Windows.Forms;
using static Quataza.Classes.Ddpo.V009.Att10;
using Quataza.UI.Common;

namespace Quataza.UI.Ddpo.V009
{
    public partial class Att10Corrections : BaseFormControl
    {
        protected virtual void OnDeleteCorrection()
        {
            // With no subscribers nothing happens; the remove button calls this only after the
            // user answers Yes.
            if (DeleteCorrection != null) DeleteCorrection(this, System.EventArgs.Empty);
        }

        CorrectionsRowData _correctionsRowData;
        public CorrectionsRowData CorrectionsRow
        {
            get { return _correctionsRowData; }
            set
            {
                // The field is set before BindControls so the binding source reads the new value;
                // every assignment rebinds, even null or the same object.
                _correctionsRowData = value;
                BindControls();
            }
        }

        public Att10Corrections()
        {
            InitializeComponent();                      
        }

        public override void BindControls()
        {
            correctionsRowBS.DataSource = CorrectionsRow;
            silCountriesGrid1.DataBind();
            base.BindControls();
        }

        public override void EndEdit()
        {
            correctionsBS.EndEdit();
            correctionsRowBS.EndEdit();
            silCountriesGrid1.EndEdit();
            base.EndEdit();
        }

        private void silCountriesGrid1_FocusedLineChanged(object sender, System.EventArgs e)
        {
            // Each change of grid focus reapplies the grid's flags, so the links follow the
            // focused line.
            lblDeleteCountryTableA.Enabled = silCountriesGrid1.CanDeleteFocusedCountry;
            lblDeleteLineTableA.Enabled = silCountriesGrid1.CanDeleteFocusedCountryLine;
        }

        private void lblDeleteCountryTableA_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            DialogResult res = MessageBox.Show("Ste prepričani, da želite izbrisati državo?", "Quataza", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
            if(res == DialogResult.Yes)
                silCountriesGrid1.DeleteCountry();
        }

        private void lblDeleteLineTableA_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            DialogResult res = MessageBox.Show("Ste prepričani, da želite izbrisati vrstico?", "Quataza", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
            if(res == DialogResult.Yes)
                silCountriesGrid1.DeleteCountryLine();
        }

        private void silButton1_Click(object sender, System.EventArgs e)
        {
            DialogResult res = MessageBox.Show("Ste prepričani, da želite izbrisati ponovni preračun?", "Quataza", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
            if (res == DialogResult.Yes)
                OnDeleteCorrection();
        }

        /// <summary>
        /// Casts the control at index 10, so fewer controls or another type there throws.
        /// </summary>
        private void silCountriesGrid1_CountryRowsSumControlsCreaded(object sender, CreatedControlEventArgs e)
        {
            ((SilTextBox) e.Controls[10]).ReadOnly = false;
            ((SilTextBox) e.Controls[10]).EndInit();
        }

        /// <summary>
        /// Same pattern for the single-row sums, using index 8.
        /// </summary>
        private void silCountriesGrid1_CountryRowSumControlsCreaded(object sender, Quataza.UI.Common.CreatedControlEventArgs e)
        {
            ((SilTextBox) e.Controls[8]).ReadOnly = false;
            ((SilTextBox) e.Controls[8]).EndInit();
        }

        public event System.EventHandler DeleteCorrection;
    }
}
