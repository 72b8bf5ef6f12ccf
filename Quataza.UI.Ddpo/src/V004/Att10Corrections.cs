/*
 * The control edits one corrections row. Assigning CorrectionsRow rebinds the row binding source
 * and the countries grid, and EndEdit commits pending edits from both binding sources and the grid
 * before the base class. Focus changes in the grid enable or disable the two delete links. Each
 * delete action first asks a Yes/No question, and the remove button only raises DeleteCorrection,
 * leaving the actual removal to the subscriber.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using static Quataza.Classes.Ddpo.V004.Att10;
using Quataza.UI.Common;

namespace Quataza.UI.Ddpo.V004
{
    public partial class Att10Corrections : BaseFormControl
    {
        private CorrectionsRowData _correctionsRowData;
        public CorrectionsRowData CorrectionsRow
        {
            get
            {
                return _correctionsRowData;
            }
            set
            {
                _correctionsRowData = value;
                // Rebinding on every assignment points the date editors and the grid at the new
                // row at once.
                BindControls();
            }
        }

        public event EventHandler DeleteCorrection;

        protected virtual void OnDeleteCorrection()
        {
            // When nothing is subscribed, the event is skipped.
            if (DeleteCorrection != null)
            {
                DeleteCorrection(this, EventArgs.Empty);
            }
        }

        public Att10Corrections()
        {
            InitializeComponent();
        }

        public override void BindControls()
        {
            correctionsRowBS.DataSource = CorrectionsRow;
            // DataBind runs after the source is replaced, so the grid reads the new row's lists.
            silCountriesGrid1.DataBind();

            base.BindControls();
        }

        public override void EndEdit()
        {
            // Edits are committed from the binding sources first, then from the grid, then from
            // the base class.
            correctionsBS.EndEdit();
            correctionsRowBS.EndEdit();
            silCountriesGrid1.EndEdit();

            base.EndEdit();
        }

        private void silCountriesGrid1_FocusedLineChanged(object sender, EventArgs e)
        {
            // Both links follow what the grid allows for the focused line, so they stay disabled
            // where deletion is not permitted.
            lblDeleteCountryTableA.Enabled = silCountriesGrid1.CanDeleteFocusedCountry;
            lblDeleteLineTableA.Enabled = silCountriesGrid1.CanDeleteFocusedCountryLine;
        }

        private void lblDeleteCountryTableA_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            DialogResult dialogResult = MessageBox.Show("Ste prepričani, da želite izbrisati državo?", "Quataza", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);

            if (dialogResult == DialogResult.Yes)
            {
                silCountriesGrid1.DeleteCountry();
            }
        }

        private void lblDeleteLineTableA_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            DialogResult dialogResult = MessageBox.Show("Ste prepričani, da želite izbrisati vrstico?", "Quataza", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);

            if (dialogResult == DialogResult.Yes)
            {
                silCountriesGrid1.DeleteCountryLine();
            }
        }

        private void silButton1_Click(object sender, EventArgs e)
        {
            DialogResult dialogResult = MessageBox.Show("Ste prepričani, da želite izbrisati ponovni preračun?", "Quataza", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);

            if (dialogResult == DialogResult.Yes)
            {
                OnDeleteCorrection();
            }
        }

        /// <summary>
        /// The control at index 10 is made editable before EndInit; this requires at least eleven
        /// controls, with that one a SilTextBox, or the index or the cast throws.
        /// </summary>
        private void silCountriesGrid1_CountryRowsSumControlsCreaded(object sender, CreatedControlEventArgs e)
        {
            ((SilTextBox)e.Controls[10]).ReadOnly = false;
            ((SilTextBox)e.Controls[10]).EndInit();
        }

        /// <summary>
        /// The same unlocking is applied to index 8 of the single-row sum controls.
        /// </summary>
        private void silCountriesGrid1_CountryRowSumControlsCreaded(object sender, CreatedControlEventArgs e)
        {
            ((SilTextBox)e.Controls[8]).ReadOnly = false;
            ((SilTextBox)e.Controls[8]).EndInit();
        }
    }
}
